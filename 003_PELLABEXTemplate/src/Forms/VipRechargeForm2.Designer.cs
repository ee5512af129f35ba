namespace PELLABEX.Template.Forms
{
    partial class VipRechargeForm2
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 皮肤缓冲;
        /// </summary>
        public void RenderingBackColor()
        {

            BackColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "back_trans_color");
            this.topControl.NewBackColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "top_back_color");
            this.panelMain.CanvasColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "back_color");
            this.panelMain.Style.BackColor1.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "back_color");
            this.panelMain.Style.BackColor2.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "back_color");
            this.panelContent.CanvasColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "back_color");
            this.panelContent.Style.BackColor1.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "back_color");
            this.panelContent.Style.BackColor2.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "back_color");
            this.panelRight.CanvasColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "back_color");
            this.panelRight.Style.BackColor1.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "back_color");
            this.panelRight.Style.BackColor2.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "back_color");
            this.panelScheme.Style.BackColor1.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "back_color");
            this.panelScheme.Style.BackColor2.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "back_color");
            this.panelLeft.Style.BorderColor.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "module_back_color");
            this.panelLeft.Style.BackColor1.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "module_back_color");
            this.panelLeft.Style.BackColor2.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "module_back_color");
            foreach (var c in this.panelLeft.Controls)
            {
                var label = c as DevComponents.DotNetBar.LabelX;
                if (label != null)
                    label.ForeColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "text_font_color3");
            }
            foreach (var c in this.panelMemberINfo.Controls)
            {
                var label = c as DevComponents.DotNetBar.LabelX;
                if (label != null)
                    label.ForeColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "text_font_color3");
            }
            #region  标签颜色
            this.cbxEnable.CheckBoxImageChecked = Common.Global.Instance.Theme == Entity.ThemeEnum.Blue ? Properties.Resources.复选_选中1 : Properties.Resources.复选_选中;
            this.cbxEnable.CheckBoxImageUnChecked = Common.Global.Instance.Theme == Entity.ThemeEnum.Blue ? Properties.Resources.复选_未选中 : Properties.Resources.复选_未选中;

            this.panelMemberINfo.Style.BackColor1.Color = this.panelMemberINfo.Style.BackColor2.Color = this.panelElecoupon.TitleStyle.BorderColor.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "module_back_color");
            this.panelElecoupon.TitleStyle.BackColor1.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "top_back_color");
            this.panelElecoupon.TitleStyle.BackColor2.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "top_back_color");
            this.panelElecoupon.Style.BackColor1.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "module_back_color");
            this.panelElecoupon.Style.BackColor2.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "module_back_color");
            this.panelElecoupon.TitleStyle.ForeColor.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "title_font_color");
            this.panelElecoupon.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelElecoupon.TitleStyle.BorderWidth = 0;

            this.lblTitle.BackColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "title_color");
            this.lblTitleInfo.BackColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "title_color");
            this.lblTitle.ForeColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "font_white_color");
            this.lblTitleInfo.ForeColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "font_white_color");

            #endregion
            #region 换肤
            this.btnAccept.Style.ForeColor.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "font_white_color");
            this.btnAccept.BackColor1 = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "btn_accept_color");
            this.btnAccept.BackColor2 = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "btn_accept_color2");

            this.btnCancel.Style.ForeColor.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "btn_cancel_fore_color");
            this.btnCancel.BackColor1 = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "btn_cancel_color");
            this.btnCancel.BackColor2 = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "btn_cancel_color2");
            this.btnCancel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnCancel.Style.BorderColor.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "btn_cancel_border_color");
            this.btnCancel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;

            this.btnChose.BackColor1 = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "btn_choose_color");
            this.btnChose.BackColor2 = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "btn_choose_color2");
            this.btnChose.Style.BackColor1.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "btn_choose_color");
            this.btnChose.Style.BackColor2.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "btn_choose_color2");
            this.btnChose.Style.BorderColor.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "btn_choose_color");


            this.btnChargeOff.BackColor1 = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "btn_other_color");
            this.btnChargeOff.BackColor2 = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "btn_other_color2");
            this.btnChargeOff.Style.BackColor1.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "btn_other_color");
            this.btnChargeOff.Style.BackColor2.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "btn_other_color2");
            this.btnChargeOff.Style.BorderColor.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "btn_other_color");
            this.txtSaleMan.DisabledBackColor = System.Drawing.ColorTranslator.FromHtml("#DDDFE3");
            this.txtSaleMan.BackColor = System.Drawing.ColorTranslator.FromHtml("#DDDFE3");
            this.txtSaleMan.Border.BorderColor = System.Drawing.ColorTranslator.FromHtml("#DDDFE3");
            #endregion
            #region 会员套餐
            this.txtPlan.Border.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtPlan.Border.BackColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "text_back_color");
            this.txtPlan.Border.BackColor2 = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "text_back_color");
            this.txtPlan.Border.BorderColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "text_back_color_gray");
            this.txtPlan.Border.BorderColor2 = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "text_back_color_gray");
            this.txtPlan.Border.TextColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "text_font_color2");
            this.txtPlan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtPlan.Border.CornerDiameter = 4;
            #endregion
            #region 充值金额
            this.txtAmount.Border.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtAmount.Border.BackColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "text_back_color");
            this.txtAmount.Border.BackColor2 = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "text_back_color");
            this.txtAmount.Border.BorderColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "border_color");
            this.txtAmount.Border.BorderColor2 = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "border_color");
            this.txtAmount.ForeColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "text_font_color");
            this.txtAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtAmount.Border.CornerDiameter = 4;
            #endregion
            #region 赠送金额
            this.txtGiftAmount.Border.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtGiftAmount.Border.BackColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "text_back_color");
            this.txtGiftAmount.Border.BackColor2 = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "text_back_color");
            this.txtGiftAmount.Border.BorderColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "border_color");
            this.txtGiftAmount.Border.BorderColor2 = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "border_color");
            this.txtGiftAmount.Border.TextColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "text_font_color2");
            this.txtGiftAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtGiftAmount.Border.CornerDiameter = 4;
            #endregion
            #region 备注
            this.txtDescription.Border.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtDescription.Border.BackColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "text_back_color");
            this.txtDescription.Border.BackColor2 = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "text_back_color");
            this.txtDescription.Border.BorderColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "text_back_color_gray");
            this.txtDescription.Border.BorderColor2 = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "text_back_color_gray");
            this.txtDescription.Border.TextColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Form, "text_font_color2");
            this.txtDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtDescription.Border.CornerDiameter = 4;
            #endregion

        }
    }
}
