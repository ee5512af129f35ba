/*
 * Shows a centred panel of touch labels that open settings and record items behind a permission
 * check, and repaints them from the BESPEAK colour group of the current theme. Pressing a label
 * first runs OnBeforeClick, which paints it in the accent colours. The click then runs
 * OnSimpleItemClick, which turns the label's Tag into a ModuleKeyCode, lets ShowMenu start
 * CheckAuthz with a callback that opens the matching item, and calls RecoverUi to restore the
 * label's colours. Resizing recentres mainPanel, and each THEME_CHANGE message repaints everything
 * through RenderingBack. All colours come from SkinConfig for Global.Instance.Theme.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs.BrowserTab.DepositTab;

namespace PELLABEX.Template.Tabs
{
    public partial class BespeakModuleControl : AbstractTabItem
    {
        public BespeakModuleControl()
        {
            //初始化
            InitializeComponent();
            //事件绑定
            this.Resize += OnResize;
            // Each THEME_CHANGE message received through EventsManager repaints the control
            // through ThemeChangeEventNotify.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(Object sender, EventsManager.MsgEventArgs args)
        {
            RenderingBack();
        }

        private void OnResize(Object sender, EventArgs e)
        {
            // Integer division centres mainPanel inside panelContetn. With the designer sizes, the
            // panel is 942x705 and mainPanel is 670x672, which gives (136, 16); the odd 33-pixel
            // slack loses its half pixel.
            mainPanel.Location = new Point((panelContetn.Width - mainPanel.Width) / 2, (panelContetn.Height - mainPanel.Height) / 2);

            // RefreshUi is called through UIControlSafeInvoke after the panel is moved, so it sees
            // the new layout.
            this.UIControlSafeInvoke(() =>
            {
                RefreshUi();
            }, true);
        }

        private void OnSimpleItemClick(Object sender, EventArgs e)
        {
            TouchLabelX button = sender as TouchLabelX;
            if (button != null)
            {
                // Tag holds the action name. Tag.ToString() throws if a TouchLabelX wired to this
                // handler has no Tag.
                String action = button.Tag.ToString();
                ModuleKeyCode parsedAction = default(ModuleKeyCode);

                // The TryParse result is not checked. A Tag that does not parse leaves
                // parsedAction at the enum's default value, and ShowMenu acts on that value.
                Enum.TryParse(action, out parsedAction);

                ShowMenu(parsedAction);
                // RecoverUi runs after ShowMenu returns and undoes the highlight that
                // OnBeforeClick set.
                RecoverUi(sender);
            }
        }

        /// <summary>
        /// Every case follows the same pattern: it builds a callback that opens a cached item, then
        /// hands that callback to CheckAuthz with the module's permission. The item is opened only
        /// inside the callback, so whether and when it appears depends on CheckAuthz. Each callback
        /// ignores its tuple argument. An action that matches no case does nothing.
        /// </summary>
        private void ShowMenu(ModuleKeyCode action)
        {
            switch (action)
            {
                case ModuleKeyCode.SKILLER_SETTING://技师设置
                    {
                        Action<Tuple<decimal, decimal, List<string>, Worker>> afterCheck = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                        {
                            CacheManager.ShowOtherItem<DepositPeopleItem>(this, MainMenuItem.SKILLER_SETTING, true);

                        };

                        AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), action, PermissionUtils.GetModulePermission(action), null, afterCheck);
                    }
                    break;
            
                case ModuleKeyCode.SHIFT_SETTING://班次设置
                    {
                        Action<Tuple<decimal, decimal, List<string>, Worker>> afterCheck = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                        {
                            CacheManager.ShowOtherItem<DepositShiftItem>(this, MainMenuItem.SKILLER_SETTING, true);
                        };

                        AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), action, PermissionUtils.GetModulePermission(action), null, afterCheck);
                    }
                    break;
            
                case ModuleKeyCode.SkillerSORT_SETTING://技师排序
                    {
                        Action<Tuple<decimal, decimal, List<string>, Worker>> afterCheck = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                        {
                            CacheManager.ShowOtherItem<DepositSortItem>(this, MainMenuItem.SKILLER_SETTING, true);
                        };

                        AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), action, PermissionUtils.GetModulePermission(action), null, afterCheck);
                    }
                    break;
                case ModuleKeyCode.SkillerReserveRecord://预约记录
                    {
                        Action<Tuple<decimal, decimal, List<string>, Worker>> afterCheck = delegate (Tuple<decimal, decimal, List<string>, Worker> args)
                        {
                            // Unlike the other cases, this one leaves out the third ShowOtherItem
                            // argument and calls RefreshUi on the returned item.
                            CacheManager.ShowOtherItem<DepositReserveRecordItem>(this, MainMenuItem.SKILLER_SETTING).RefreshUi();
                        };

                        AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), action, PermissionUtils.GetModulePermission(action), null, afterCheck);
                    }
                    break;
            }
        }

        /// <summary>
        /// Restores a label's resting look after a click. The back colours come from the theme, and
        /// the borders get a fixed grey.
        /// </summary>
        private void RecoverUi(Object sender)
        {
            TouchLabelX button = sender as TouchLabelX;
            if (button != null)
            {
                button.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "module_back_color");
                button.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "module_back_color");
                button.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "module_back_color");
                // For the labels built in InitializeComponent, Text has a trailing space that Tag
                // lacks, so this branch runs for them. It gives the same text and symbol colours
                // that RenderingBack sets.
                if (!button.Tag.ToString().Equals(button.Text))
                {
                    button.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "btn_accept_color");
                    button.SymbolColor = ColorTranslator.FromHtml("#33A9FF");
                }
                else
                {
                    // This branch leaves SymbolColor as it was, so a symbol turned white by
                    // OnBeforeClick stays white.
                    button.ForeColor = ColorTranslator.FromHtml("#254C76");
                }
                button.BackgroundStyle.BorderColor = ColorTranslator.FromHtml("#D1D1D1");
                button.BackgroundStyle.BorderColor2 = ColorTranslator.FromHtml("#D1D1D1");
            }
        }

        /// <summary>
        /// Paints the pressed look: accent back and border colours with white text and symbol. It
        /// is wired to TouchBeforeClick on each label, and RecoverUi reverses it.
        /// </summary>
        private void OnBeforeClick(Object sender, EventArgs e)
        {
            TouchLabelX button = sender as TouchLabelX;
            if (button != null)
            {

                button.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "btn_accept_color");
                button.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "btn_accept_color");
                button.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "btn_accept_color");
                button.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "font_white_color");
                button.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "font_white_color");
              
                button.BackgroundStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "btn_accept_color");
                button.BackgroundStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "btn_accept_color");
            }
        }

        private void OnMouseLeave(Object sender, EventArgs e)
        {
            RecoverUi(sender);
        }

        /// <summary>
        /// Reapplies theme colours to this control, to both panels and to each TouchLabelX. It
        /// reaches labels placed directly in mainPanel and labels one level down inside a nested
        /// DoubleBufferPanelX. Deeper nesting is not visited.
        /// </summary>
        public void RenderingBack()
        {

            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "back_color");

            panelContetn.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "module_back_color");
            panelContetn.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "module_back_color");
            panelContetn.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "module_back_color");
            mainPanel.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "module_back_color");
            mainPanel.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "module_back_color");
            mainPanel.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "module_back_color");

            // Direct child labels get the accent text colour and the blue symbol colour, matching
            // RecoverUi's first branch.
            foreach (var ctl in mainPanel.Controls)
            {
                TouchLabelX item = ctl as TouchLabelX;
                if (item != null)
                {
                    item.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "module_back_color");
                    item.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "module_back_color");
                    item.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "module_back_color");
                    item.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "btn_accept_color");
                    item.SymbolColor = ColorTranslator.FromHtml("#33A9FF");
                    item.BackgroundStyle.BorderColor = ColorTranslator.FromHtml("#D1D1D1");
                    item.BackgroundStyle.BorderColor2 = ColorTranslator.FromHtml("#D1D1D1");
                }
                DoubleBufferPanelX nestedPanel = ctl as DoubleBufferPanelX;
                if (nestedPanel != null)
                {
                    // Nested labels get a fixed dark text colour, and their SymbolColor is left
                    // unchanged.
                    foreach (var con in nestedPanel.Controls)
                    {
                        TouchLabelX nestedButton = con as TouchLabelX;
                        if (nestedButton != null)
                        {
                            nestedButton.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "module_back_color");
                            nestedButton.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "module_back_color");
                            nestedButton.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BESPEAK, "module_back_color");
                            nestedButton.ForeColor = ColorTranslator.FromHtml("#254C76");
                            nestedButton.BackgroundStyle.BorderColor = ColorTranslator.FromHtml("#D1D1D1");
                            nestedButton.BackgroundStyle.BorderColor2 = ColorTranslator.FromHtml("#D1D1D1");
                        }
                    }
                }
            }

        }
    }
}
