/*
 * Provides an on-screen full keyboard whose key presses are turned into simulated system
 * keystrokes instead of being sent by the base control. The constructor builds two layouts (lower
 * case at index 0, upper case at index 1), fills a shared colour table from the current theme and
 * subscribes to theme-change messages, which refill that table and repaint. The custom renderer is
 * not created until the first paint, so IsCashierKeyBoard and the two fonts must be set before the
 * control is first drawn. OnSendingKey decides each key's effect, and OnVisibleChanged picks the
 * layout from the Caps Lock state or IsCaps.
 */
namespace PELLABEX.Component
{
    using DevComponents.DotNetBar.Keyboard;
    using Entity;
    using NLog;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using PELLABEX.Common;
    using PELLABEX.Common.Utils;
    using PELLABEX.Common.EventsManager;

    [ToolboxItem(true)]
    public class FullKeyboardControl2 : KeyboardControl
    {
        /// <summary>
        /// Guards the one-time renderer setup in OnPaint; resetting it to false makes the next
        /// paint rebuild the renderer from the current property values.
        /// </summary>
        public bool isInit = false;
        /// <summary>
        /// Init runs before the theme subscription, so the first colour fill uses the default
        /// IsCashierKeyBoard value of true; later values are applied at first paint.
        /// </summary>
        public FullKeyboardControl2()
        {
            this.Init();
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
        }

        /// <summary>
        /// RenderColor rewrites the fields of the existing _ColorTableCustom rather than replacing
        /// the object, and Invalidate queues a repaint so the new colours are drawn.
        /// </summary>
        private void ThemeChangeEventNotify(object sender, MsgEventArgs e)
        {
            RenderColor();
            this.Invalidate();
        }

        private Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// When true, OnVisibleChanged always shows the upper-case layout; when false, the layout
        /// follows the system Caps Lock state.
        /// </summary>
        public bool IsCaps { get; set; }

        private VirtualKeyboardColorTable _ColorTableCustom = new VirtualKeyboardColorTable();
        /// <summary>
        /// Picks a fixed palette for the Mariana theme on a cashier keyboard; every other case
        /// reads background, key and text colours from the theme's Control group and fixes the
        /// rest.
        /// </summary>
        private void RenderColor()
        {
            if (Global.Instance.Theme == ThemeEnum.Mariana && IsCashierKeyBoard)
            {
                _ColorTableCustom.BackgroundColor = ColorTranslator.FromHtml("#3F4A57");
                _ColorTableCustom.DarkKeysColor = ColorTranslator.FromHtml("#6B707B");
                _ColorTableCustom.KeysColor = ColorTranslator.FromHtml("#9096A3");
                _ColorTableCustom.LightKeysColor = System.Drawing.Color.Transparent;
                _ColorTableCustom.PressedKeysColor = ColorTranslator.FromHtml("#00BAB4");
                _ColorTableCustom.TextColor = System.Drawing.Color.White;

                _ColorTableCustom.DownKeysColor = System.Drawing.Color.White;
                _ColorTableCustom.DownTextColor = System.Drawing.Color.White;

                _ColorTableCustom.TopBarTextColor = ColorTranslator.FromHtml("#3F4A57");
                _ColorTableCustom.ToggleTextColor = ColorTranslator.FromHtml("#3F4A57");
               
            }
            else
            {
                _ColorTableCustom.BackgroundColor = GetThemeColor("vip_keyboard_background_color");
                _ColorTableCustom.DarkKeysColor = Color.White;
                _ColorTableCustom.KeysColor = GetThemeColor("vip_keyboard_key_bg_color");
                _ColorTableCustom.LightKeysColor = Color.White;
                _ColorTableCustom.PressedKeysColor = ColorTranslator.FromHtml("#00BAB4");
                _ColorTableCustom.TextColor = GetThemeColor("vip_keyboard_fore_color");
                _ColorTableCustom.DownKeysColor = ColorTranslator.FromHtml("#00BAB4");
                _ColorTableCustom.DownTextColor = System.Drawing.Color.White;
                _ColorTableCustom.TopBarTextColor = System.Drawing.Color.Black;
                _ColorTableCustom.ToggleTextColor = System.Drawing.Color.DarkRed;
            }
        }

        private Color GetThemeColor(string color)
        {
            return SkinConfig.Instance.GetColor((ThemeEnum)Global.Instance.Theme, ThemeGroupEnum.Control, color);
        }

        /// <summary>
        /// The renderer is built lazily here, not in Init, so that IsCashierKeyBoard, DefaultFont
        /// and DefaultFont2 can be set after construction. isInit is set first, so the Invalidate
        /// below does not repeat the setup on the next paint.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            if (isInit == false)
            {
                isInit = true;

                // Refill the colours with the IsCashierKeyBoard value now in effect, which may
                // differ from the one used during construction.
                RenderColor();
                ThreeDRenderer2 threeDRenderer2 = new ThreeDRenderer2(this.IsCashierKeyBoard);
                threeDRenderer2.ColorTable = _ColorTableCustom;
                threeDRenderer2.DefaultFont = this.DefaultFont;
                threeDRenderer2.DefaultFont2 = this.DefaultFont2;
                base.Renderer = threeDRenderer2;
                this.Invalidate();
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// 收银界面用法
        /// </summary>
        public bool IsCashierKeyBoard { get; set; } = true;

        /// <summary>
        /// Called only from the constructor; it installs the two layouts and the colour table,
        /// hides the top bar, sets a 600 by 300 size and routes every key through OnSendingKey.
        /// </summary>
        private void Init()
        {
            base.Keyboard = CreateFullKeyboard();
            RenderColor();
            base.ColorTable = _ColorTableCustom;

            base.IsTopBarVisible = false;

            base.Size = new Size(600, 300);
            this.Invalidate();

            base.SendingKey += new KeyCancelEventHandler(this.OnSendingKey);
        }

        /// <summary>
        /// 默认字体
        /// </summary>
        [Browsable(true)]
        public Font DefaultFont { get; set; } = new Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular);
        /// <summary>
        /// 默认字体
        /// </summary>
        [Browsable(true)]
        public Font DefaultFont2 { get; set; } = new Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular);

        /// <summary>
        /// Layout order matters: OnVisibleChanged selects index 0 for lower case and index 1 for
        /// upper case. Both layouts must keep the same special-key captions, because OnSendingKey
        /// matches them by caption text.
        /// </summary>
        private Keyboard CreateFullKeyboard()
        {
            Keyboard keyboard = new Keyboard();
            LinearKeyboardLayout lowerCaseLayout = new LinearKeyboardLayout();
            keyboard.Layouts.Add(lowerCaseLayout);
            lowerCaseLayout.AddKey("1", null, "");
            lowerCaseLayout.AddKey("2", null, "");
            lowerCaseLayout.AddKey("3", null, "");
            lowerCaseLayout.AddKey("4", null, "");
            lowerCaseLayout.AddKey("5", null, "");
            lowerCaseLayout.AddKey("6", null, "");
            lowerCaseLayout.AddKey("7", null, "");
            lowerCaseLayout.AddKey("8", null, "");
            lowerCaseLayout.AddKey("9", null, "");
            lowerCaseLayout.AddKey("0", null, "");

            lowerCaseLayout.AddLine();
            lowerCaseLayout.AddKey("q", null, "");
            lowerCaseLayout.AddKey("w", null, "");
            lowerCaseLayout.AddKey("e", null, "");
            lowerCaseLayout.AddKey("r", null, "");
            lowerCaseLayout.AddKey("t", null, "");
            lowerCaseLayout.AddKey("y", null, "");
            lowerCaseLayout.AddKey("u", null, "");
            lowerCaseLayout.AddKey("i", null, "");
            lowerCaseLayout.AddKey("o", null, "");
            lowerCaseLayout.AddKey("p", null, "");

            lowerCaseLayout.AddLine();
            lowerCaseLayout.AddKey("a", null, "");
            lowerCaseLayout.AddKey("s", null, "");
            lowerCaseLayout.AddKey("d", null, "");
            lowerCaseLayout.AddKey("f", null, "");
            lowerCaseLayout.AddKey("g", null, "");
            lowerCaseLayout.AddKey("h", null, "");
            lowerCaseLayout.AddKey("j", null, "");
            lowerCaseLayout.AddKey("k", null, "");
            lowerCaseLayout.AddKey("l", null, "");
            lowerCaseLayout.AddKey("退格", null, "");

            lowerCaseLayout.AddLine();
            lowerCaseLayout.AddKey("z", null, "");
            lowerCaseLayout.AddKey("x", null, "");
            lowerCaseLayout.AddKey("c", null, "");
            lowerCaseLayout.AddKey("v", null, "");
            lowerCaseLayout.AddKey("b", null, "");
            lowerCaseLayout.AddKey("n", null, "");
            lowerCaseLayout.AddKey("m", null, "");
            lowerCaseLayout.AddKey(",", null, "");
            lowerCaseLayout.AddKey(".", null, "");
            lowerCaseLayout.AddKey("清除", null, "");

            lowerCaseLayout.AddLine();
            // The trailing 1 here and 0 on the upper-case Caps key match the index of the other
            // layout.
            lowerCaseLayout.AddKey("Caps", null, "", 10, 10, KeyStyle.Normal, 1);
            // Keys given a second argument, such as these arrows and the 确定 key, are matched in
            // OnSendingKey by that string ("{LEFT}", "{RIGHT}", "{ENTER}") rather than by caption.
            lowerCaseLayout.AddKey("<", "{LEFT}", "");
            lowerCaseLayout.AddKey(">", "{RIGHT}", "");
            lowerCaseLayout.AddKey("空格", null, "", 30);
            lowerCaseLayout.AddKey("输入法", null, "", 13);
            lowerCaseLayout.AddKey("关闭", null, "", 13);
            lowerCaseLayout.AddKey("确定", "{ENTER}", "", 17, 10, KeyStyle.Pressed);
            lowerCaseLayout.AddLine();

            //大写
            LinearKeyboardLayout upperCaseLayout = new LinearKeyboardLayout();
            keyboard.Layouts.Add(upperCaseLayout);
            upperCaseLayout.AddKey("1", null, "");
            upperCaseLayout.AddKey("2", null, "");
            upperCaseLayout.AddKey("3", null, "");
            upperCaseLayout.AddKey("4", null, "");
            upperCaseLayout.AddKey("5", null, "");
            upperCaseLayout.AddKey("6", null, "");
            upperCaseLayout.AddKey("7", null, "");
            upperCaseLayout.AddKey("8", null, "");
            upperCaseLayout.AddKey("9", null, "");
            upperCaseLayout.AddKey("0", null, "");

            upperCaseLayout.AddLine();
            upperCaseLayout.AddKey("Q", null, "");
            upperCaseLayout.AddKey("W", null, "");
            upperCaseLayout.AddKey("E", null, "");
            upperCaseLayout.AddKey("R", null, "");
            upperCaseLayout.AddKey("T", null, "");
            upperCaseLayout.AddKey("Y", null, "");
            upperCaseLayout.AddKey("U", null, "");
            upperCaseLayout.AddKey("I", null, "");
            upperCaseLayout.AddKey("O", null, "");
            upperCaseLayout.AddKey("P", null, "");

            upperCaseLayout.AddLine();
            upperCaseLayout.AddKey("A", null, "");
            upperCaseLayout.AddKey("S", null, "");
            upperCaseLayout.AddKey("D", null, "");
            upperCaseLayout.AddKey("F", null, "");
            upperCaseLayout.AddKey("G", null, "");
            upperCaseLayout.AddKey("H", null, "");
            upperCaseLayout.AddKey("J", null, "");
            upperCaseLayout.AddKey("K", null, "");
            upperCaseLayout.AddKey("L", null, "");
            upperCaseLayout.AddKey("退格", null, "");

            upperCaseLayout.AddLine();
            upperCaseLayout.AddKey("Z", null, "");
            upperCaseLayout.AddKey("X", null, "");
            upperCaseLayout.AddKey("C", null, "");
            upperCaseLayout.AddKey("V", null, "");
            upperCaseLayout.AddKey("B", null, "");
            upperCaseLayout.AddKey("N", null, "");
            upperCaseLayout.AddKey("M", null, "");
            upperCaseLayout.AddKey(",", null, "");
            upperCaseLayout.AddKey(".", null, "");
            upperCaseLayout.AddKey("清除", null, "");

            upperCaseLayout.AddLine();
            upperCaseLayout.AddKey("Caps", null, "", 10, 10, KeyStyle.Pressed, 0);
            upperCaseLayout.AddKey("<", "{LEFT}", "");
            upperCaseLayout.AddKey(">", "{RIGHT}", "");
            upperCaseLayout.AddKey("空格", null, "", 30);
            upperCaseLayout.AddKey("输入法", null, "", 13);
            upperCaseLayout.AddKey("关闭", null, "", 13);
            upperCaseLayout.AddKey("确定", "{ENTER}", "", 17, 10, KeyStyle.Pressed);

            upperCaseLayout.AddLine();
            return keyboard;
        }

        /// <summary>
        /// Setting e.Cancel stops the base control from sending the key itself, since the key has
        /// already been handled here. Two cases leave it unset: "{ENTER}", which raises EnterClick
        /// and lets the base still send Enter, and keys missing from KeyCodes.Map, which are only
        /// logged.
        /// </summary>
        private void OnSendingKey(object sender, KeyboardKeyCancelEventArgs e)
        {
            string strKey = e.Key;
            switch (strKey)
            {
                case "输入法":
                    InputSimulatorUtils.SendCtrlShift();
                    e.Cancel = true;
                    break;

                // ClearClick is raised before the clear keystroke is simulated, so handlers run
                // first.
                case "清除":
                    if (this.ClearClick != null)
                    {
                        this.ClearClick(sender, EventArgs.Empty);
                    }
                    InputSimulatorUtils.SendClear();
                    e.Cancel = true;
                    break;

                // Only raises CloseClick; no keystroke is simulated and hiding the control is left
                // to the handler.
                case "关闭":
                    {
                        LogManager.GetCurrentClassLogger().Info("fullkeyboardControl关闭");
                        if (this.CloseClick != null)
                        {
                            this.CloseClick(sender, EventArgs.Empty);
                        }
                        e.Cancel = true;
                    }
                    break;

                // Flips the system Caps Lock state instead of switching layouts here; the layout
                // follows that state the next time visibility changes.
                case "Caps":
                    bool isdown = InputSimulatorUtils.GetState(InputSimulatorUtils.VirtualKeys.CAPITAL);
                    InputSimulatorUtils.SetState(InputSimulatorUtils.VirtualKeys.CAPITAL, !isdown);
                    e.Cancel = true;
                    break;

                case "{ENTER}":
                    if (this.EnterClick != null)
                    {
                        this.EnterClick(sender, EventArgs.Empty);
                    }
                    break;

                case "空格":
                    InputSimulatorUtils.SendKey(KeyCodes.Map["space"]);
                    e.Cancel = true;
                    break;

                case "退格":
                    InputSimulatorUtils.SendKey(KeyCodes.Map["back"]);
                    e.Cancel = true;
                    break;

                case "{LEFT}":
                    InputSimulatorUtils.SendKey(KeyCodes.Map["left"]);
                    e.Cancel = true;
                    break;

                case "{RIGHT}":
                    InputSimulatorUtils.SendKey(KeyCodes.Map["right"]);
                    e.Cancel = true;
                    break;

                case ",":
                    InputSimulatorUtils.SendKey(KeyCodes.Map["oem_comma"]);
                    e.Cancel = true;
                    break;
                case ".":
                    InputSimulatorUtils.SendKey(KeyCodes.Map["oem_period"]);
                    e.Cancel = true;
                    break;
                // Captions are lower-cased before lookup, so "Q" and "q" both send
                // KeyCodes.Map["q"]. Whether the typed letter is upper case then depends on the
                // system Caps Lock state, not on the layout.
                default:
                    {
                        var key = strKey.ToLower();
                        if (KeyCodes.Map.ContainsKey(key))
                        {
                            logger.Info("收银界面软键盘键入按键：" + key);
                            InputSimulatorUtils.SendKey(KeyCodes.Map[key]);
                            e.Cancel = true;
                        }
                        else
                        {
                            logger.Info("KeyCodes.Map不包含按键：" + key);
                        }
                        break;
                    }
            }
        }

        public event EventHandler EnterClick;
        public event EventHandler CloseClick;
        public event EventHandler ClearClick;

        /// <summary>
        /// Example: with Caps Lock off and IsCaps false, index 0 (lower case) is shown; with IsCaps
        /// true, index 1 is shown whatever the Caps Lock state.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            var upperCase = InputSimulatorUtils.GetState(InputSimulatorUtils.VirtualKeys.CAPITAL);
            if (IsCaps)
                upperCase = IsCaps;
            this.Keyboard.CurrentLayoutIndex = (upperCase ? 1 : 0);
        }
    }
}
