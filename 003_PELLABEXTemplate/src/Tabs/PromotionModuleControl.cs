/*
 * Runs a touch-screen menu tab with three promotion entries: one for schedules, one for schemes
 * and one for queries. The menu sits on a panel that stays centred in the tab. Clicking an entry
 * first paints it in the highlight colors. The entry's Tag is then parsed into a ModuleKeyCode,
 * and the matching tab is opened through an authorization check. Afterwards the entry's resting
 * colors are restored. Every color except the fixed grey hex values is read from SkinConfig for
 * the current Global theme, so RenderingBack is run at construction and again on each THEME_CHANGE
 * message.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs.BrowserTab;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    public partial class PromotionModuleControl : AbstractTabItem
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PromotionModuleControl()
        {
            // InitializeComponent must come first, because RenderingBack and OnResize read
            // panelContetn, mainPanel and the three labels, which are null until the designer code
            // creates them.
            InitializeComponent();
            // Centring is redone on every resize instead of relying on docking, because mainPanel
            // has a fixed size and no Dock or Anchor.
            this.Resize += OnResize;
            RenderingBack();
            // Subscribing here makes ThemeChangeEventNotify repaint this tab whenever a
            // THEME_CHANGE message is sent.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// 主题改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // The colors are looked up again from Global.Instance.Theme, so after the theme switch
            // they match the new theme.
            RenderingBack();
        }

        private void OnResize(object sender, EventArgs e)
        {
            // Integer division centres mainPanel within panelContetn. With the designer sizes,
            // panelContetn is 962x725 minus the 10-pixel padding on each side, giving 942x705, and
            // mainPanel is 670x672. The new location is ((942-670)/2, (705-672)/2) = (136, 16).
            mainPanel.Location = new Point((panelContetn.Width - mainPanel.Width) / 2, (panelContetn.Height - mainPanel.Height) / 2);
            // RefreshUi is called through UIControlSafeInvoke after the panel has been moved.
            this.UIControlSafeInvoke(new Action(() =>
            {
                RefreshUi();
            }));
        }

        private void OnSimpleItemClick(object sender, EventArgs e)
        {
            TouchLabelX TouchLabelX = sender as TouchLabelX;
            if (TouchLabelX == null) return;
            // Each label's designer Tag holds the text that identifies its module.
            string Tag = TouchLabelX.Tag.ToString();
            ModuleKeyCode action = 0;
            // The return value is ignored. If the Tag matches no ModuleKeyCode name or value,
            // TryParse leaves action at the enum's zero value, and ShowMenu then does nothing
            // unless one of its cases has that value.
            Enum.TryParse(Tag, out action);
            ShowMenu(action);
            // This runs after ShowMenu and undoes the highlight that OnBeforeClick painted on the
            // clicked label.
            RecoverUi(sender);
        }

        /// <summary>
        /// Each case builds a callback that opens one tab type under the promotion main menu item.
        /// The callback is handed to CheckAuthz together with the permission that PermissionUtils
        /// maps from the same action code. Actions outside the three cases are ignored.
        /// </summary>
        private void ShowMenu(ModuleKeyCode action)
        {
            switch (action)
            {
                case ModuleKeyCode.PROMPFTIONGPLAN:
                    // The tuple argument is not read. The callback only asks CacheManager to show
                    // PromotionScheduleItem beside this tab.
                    Action<Tuple<decimal, decimal, List<string>, Worker>> showAction = args =>
                    {
                        CacheManager.ShowOtherItem<PromotionScheduleItem>(this, MainMenuItem.promotion, true);
                    };
                     // The containing form is passed in both form positions. The fifth argument is
                     // null and the callback comes last.
                     AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), 
                        action, PermissionUtils.GetModulePermission(action), null, showAction);
                    break;
                // This case has the same pattern as the one above, but opens PromotionSchemeItem.
                case ModuleKeyCode.PROMPFTIONGPROGRAM:
                    Action<Tuple<decimal, decimal, List<string>, Worker>> showAction1 = args =>
                    {
                        CacheManager.ShowOtherItem<PromotionSchemeItem>(this, MainMenuItem.promotion, true);
                    };

                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(),
                        action, PermissionUtils.GetModulePermission(action), null, showAction1);
                    break;
                // This case has the same pattern again, and opens PromotionQueryItem.
                case ModuleKeyCode.PROMPFTIONGSEARCH:
                    Action<Tuple<decimal, decimal, List<string>, Worker>> showAction2 = args =>
                    {
                        CacheManager.ShowOtherItem<PromotionQueryItem>(this, MainMenuItem.promotion, true);
                    };
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(),
                        action, PermissionUtils.GetModulePermission(action), null, showAction2);
                    break;
            }

        }

        /// <summary>
        /// Restores a label's resting look. The background and borders are reset, and the text
        /// color depends on whether the Tag equals the Text.
        /// </summary>
        private void RecoverUi(object sender)
        {
            TouchLabelX TouchLabelX = sender as TouchLabelX;
            if (TouchLabelX != null)
            {
                TouchLabelX.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
                TouchLabelX.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
                TouchLabelX.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");

                // With the designer values, each Text ends in a space that its Tag lacks, so this
                // branch is taken. It gives the same text and symbol colors that RenderingBack
                // uses.
                if (!TouchLabelX.Tag.ToString().Equals(TouchLabelX.Text))
                {
                    TouchLabelX.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "btn_accept_color");
                    TouchLabelX.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "main_color");

                }
                else
                {
                    // When Tag and Text are identical, only the text turns to a fixed dark grey,
                    // and SymbolColor keeps its previous value.
                    TouchLabelX.ForeColor = ColorTranslator.FromHtml("#4D4D4D");

                }
                // The border goes back to a fixed light grey instead of the highlight color that
                // OnBeforeClick set.
                TouchLabelX.BackgroundStyle.BorderColor = ColorTranslator.FromHtml("#D1D1D1");
                TouchLabelX.BackgroundStyle.BorderColor2 = ColorTranslator.FromHtml("#D1D1D1");

            }
        }

        /// <summary>
        /// Wired to each label's TouchBeforeClick. It fills the background, the borders and both
        /// BackColor gradients with the theme's accept color, and switches the text and symbol to
        /// the theme's white font color.
        /// </summary>
        private void OnBeforeClick(object sender, EventArgs e)
        {
            TouchLabelX TouchLabelX = sender as TouchLabelX;
            if (TouchLabelX != null)
            {
                TouchLabelX.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "btn_accept_color");
                TouchLabelX.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "btn_accept_color");
                TouchLabelX.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "btn_accept_color");
                TouchLabelX.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "font_white_color");
                TouchLabelX.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "font_white_color");
                TouchLabelX.BackgroundStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "btn_accept_color");
                TouchLabelX.BackgroundStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "btn_accept_color");
            }
        }

        /// <summary>
        /// Returns the label to its resting colors by way of RecoverUi.
        /// </summary>
        private void OnMouseLeave(object sender, EventArgs e)
        {
            RecoverUi(sender);
        }

        /// <summary>
        /// 界面背景设计
        /// </summary>
        public void RenderingBack()
        {
            // The control, both panels and their canvas colors all use module_back_color, so no
            // gradient or seam shows between the nested panels.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
            panelContetn.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
            panelContetn.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
            panelContetn.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");

            mainPanel.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
            mainPanel.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
            mainPanel.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
            // Only direct children of mainPanel and one further level inside DoubleBufferPanelX
            // children are visited. Deeper controls keep their colors.
            foreach (Control c in mainPanel.Controls)
            {
                TouchLabelX TouchLabelX = c as TouchLabelX;
                if (TouchLabelX != null)
                {
                    TouchLabelX.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
                    TouchLabelX.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
                    TouchLabelX.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
                    TouchLabelX.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "btn_accept_color");
                    TouchLabelX.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "main_color");
                    TouchLabelX.BackgroundStyle.BorderColor = ColorTranslator.FromHtml("#D1D1D1");
                    TouchLabelX.BackgroundStyle.BorderColor2 = ColorTranslator.FromHtml("#D1D1D1");
                }
                else
                {
                    // A child that is neither a TouchLabelX nor a DoubleBufferPanelX is left
                    // untouched.
                    DoubleBufferPanelX DoubleBufferPanelX = c as DoubleBufferPanelX;
                    if (DoubleBufferPanelX != null)
                    {
                        foreach (var subControl in DoubleBufferPanelX.Controls)
                        {
                            TouchLabelX SubTouchLabelX = subControl as TouchLabelX;
                            if (SubTouchLabelX != null)
                            {
                                SubTouchLabelX.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
                                SubTouchLabelX.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
                                SubTouchLabelX.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
                                // Labels nested inside a sub-panel get fixed grey text. Unlike
                                // top-level labels, they are not given a SymbolColor.
                                SubTouchLabelX.ForeColor = ColorTranslator.FromHtml("#4D4D4D");
                                SubTouchLabelX.BackgroundStyle.BorderColor = ColorTranslator.FromHtml("#D1D1D1");
                                SubTouchLabelX.BackgroundStyle.BorderColor2 = ColorTranslator.FromHtml("#D1D1D1");
                            }
                        }
                    }
                }
            }

            // These by-name assignments set the same five colors that the loop gave each direct
            // TouchLabelX child of mainPanel. The borders are left as the loop set them.
            touchLow.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
            touchLow.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
            touchLow.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
            touchLow.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "btn_accept_color");
            touchLow.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "main_color");

            touchLabelX2.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
            touchLabelX2.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
            touchLabelX2.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
            touchLabelX2.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "btn_accept_color");
            touchLabelX2.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "main_color");
            
            touchLabelX1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
            touchLabelX1.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
            touchLabelX1.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "module_back_color");
            touchLabelX1.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "btn_accept_color");
            touchLabelX1.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PROMOTION, "main_color");
        }
    }
}
