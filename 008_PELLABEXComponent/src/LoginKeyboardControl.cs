/*
 * Builds a numeric on-screen keypad and turns its key presses into simulated keystrokes. The
 * constructor lays out the digits 7 to 9, 4 to 6 and 1 to 3. A final row holds backspace, 0, and
 * either a clear key or a decimal point. It then styles the keypad with fixed colours plus theme
 * colours. OnSendingKey intercepts each key, sends the matching keystroke through
 * InputSimulatorUtils, and cancels the keyboard's own sending for each key it handles.
 */
using DevComponents.DotNetBar.Keyboard;
using System.ComponentModel;
using System.Drawing;
using PELLABEX.Common.Utils;
using PELLABEX.Common;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public class LoginKeyboardControl : KeyboardControl
    {
        /// <summary>
        /// Chooses the last key of the bottom row: clear when true, decimal point when false. It
        /// must be set before CreateSimpleKeyboard runs, which is why the constructor assigns it
        /// first.
        /// </summary>
        private bool _showClear = true;

        public LoginKeyboardControl(bool showClear = true)
        {
            _showClear = showClear;
            this.Keyboard = CreateSimpleKeyboard();

            //设置虚拟键盘样式
            VirtualKeyboardColorTable ct = new VirtualKeyboardColorTable();
            ct.BackgroundColor = Color.White;
            ct.KeysColor = ColorTranslator.FromHtml("#F2F2F2");
            // Pressed and down keys take the accept-button colour of the theme chosen by the
            // theme_type setting, with 0 passed as the lookup default.
            ct.PressedKeysColor = SkinConfig.Instance.GetColor((Entity.ThemeEnum)Global.Instance.GlobalConfigIntValue("theme_type", 0), Entity.ThemeGroupEnum.ButtonXCommon , "btn_accept_color");
            ct.TextColor = ColorTranslator.FromHtml("#555555");
            ct.DownKeysColor = SkinConfig.Instance.GetColor((Entity.ThemeEnum)Global.Instance.GlobalConfigIntValue("theme_type", 0), Entity.ThemeGroupEnum.ButtonXCommon,"btn_accept_color");
            ct.DownTextColor = ColorTranslator.FromHtml("#555555");
            ct.TopBarTextColor = Color.Black;
            ct.ToggleTextColor = Color.DarkRed;
            ct.LightKeysColor = Color.White;

            ThreeDRenderer renderer = new ThreeDRenderer();
            renderer.Radius = 18;
            renderer.ColorTable = ct;

            this.Renderer = renderer;
            this.ColorTable = ct;
            this.Font = Constant.NORMAL_FONT;
            this.IsTopBarVisible = false;
            this.Size = new Size(300,280);
            // Subscribing here routes every key press through OnSendingKey before the keyboard
            // sends it.
            this.SendingKey += OnSendingKey;
        }

        void OnSendingKey(object sender, KeyboardKeyCancelEventArgs e)
        {
            switch (e.Key)
            {
                // The clear key's value is handled directly rather than looked up in KeyCodes.Map.
                case "清除":
                    InputSimulatorUtils.SendClear();
                    e.Cancel = true;
                    break;
                case "{BACKSPACE}":
                    InputSimulatorUtils.SendKey(KeyCodes.Map["back"]);
                    e.Cancel = true;
                    break;
                case ".":
                    InputSimulatorUtils.SendKey(KeyCodes.Map["oem_period"]);
                    e.Cancel = true;
                    break;
                default:
                    // Keys found in KeyCodes.Map are simulated and cancelled; a key missing from
                    // the map is not cancelled and falls back to the keyboard's default sending.
                    if (KeyCodes.Map.ContainsKey(e.Key))
                    {
                        InputSimulatorUtils.SendKey(KeyCodes.Map[e.Key]);
                        e.Cancel = true;
                    }
                    break;
            }
        }

        private Keyboard CreateSimpleKeyboard()
        {
            Keyboard keyboard = new Keyboard();
            LinearKeyboardLayout layout = new LinearKeyboardLayout();
            layout.AddKey("7");
            layout.AddKey("8");
            layout.AddKey("9");
            layout.AddLine();
            layout.AddKey("4");
            layout.AddKey("5");
            layout.AddKey("6");
            layout.AddLine();
            layout.AddKey("1");
            layout.AddKey("2");
            layout.AddKey("3");
            layout.AddLine();
            // The backspace key shows its own label but sends {BACKSPACE}, which OnSendingKey
            // matches.
            layout.AddKey("退格", "{BACKSPACE}", "", 10, 10, KeyStyle.Pressed);
            layout.AddKey("0");
            if (_showClear)
            {
                layout.AddKey("清空", "清除", "", 10, 10, KeyStyle.Pressed);
            }
            else
            {
                layout.AddKey(".");
            }
            keyboard.Layouts.Add(layout);
            return keyboard;
        }
    }
}
