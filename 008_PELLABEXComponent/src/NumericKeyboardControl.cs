/*
 * An on-screen numeric pad with one layout: rows 7-9, 4-6 and 1-3, then Backspace, 0 and a clear
 * key. It uses a fixed colour table, no top bar and a fixed size. Each key press passes through
 * SendingKey. The clear key, "back" and any key found in KeyCodes.Map are delivered through
 * InputSimulatorUtils, and the keyboard's own sending is cancelled. Keys that match none of these
 * are left for the base keyboard to send.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Keyboard;
using DevComponents.Editors;
using PELLABEX.Common;
using PELLABEX.Common.Utils;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public class NumericKeyboardControl : KeyboardControl
    {
        public NumericKeyboardControl()
        {
            Keyboard = CreateSimpleKeyboard();
            var vkc = new VirtualKeyboardColorTable();
            vkc.BackgroundColor = SystemColors.Control; // 背景颜色
            vkc.KeysColor = ColorTranslator.FromHtml("#1AB394"); ; // 未点击颜色
            vkc.PressedKeysColor = ColorTranslator.FromHtml("#DEB887"); ;// 按压颜色
            vkc.TextColor = Color.White; // 文字颜色
            vkc.DownKeysColor = ColorTranslator.FromHtml("#DEB887"); ; //切换按钮按下后，背景色
            vkc.DownTextColor = Color.White; // 切换按钮按下后，文字色
            ColorTable = vkc; // 着色
            Font = Constant.NORMAL_FONT;
            IsTopBarVisible = false;

            Size = new Size(350, 330); // 尺寸
            SendingKey += OnSendingKey;
        }

        private void OnSendingKey(object sender, KeyboardKeyCancelEventArgs e)
        {
            var key = e.Key;
            switch (key)
            {
                // The clear caption has no KeyCodes entry, so it gets its own case that clears the
                // target instead of typing.
                case "清除":
                    InputSimulatorUtils.SendClear();
                    // Cancelled after the simulated input, so the keyboard does not also send the
                    // key text.
                    e.Cancel = true;
                    break;
                case "back":
                    InputSimulatorUtils.SendKey(KeyCodes.Map["back"]);
                    e.Cancel = true;
                    break;
                default:
                    // A key missing from the map is not cancelled, so the base keyboard sends it
                    // in its usual way.
                    if (KeyCodes.Map.ContainsKey(key))
                    {
                        InputSimulatorUtils.SendKey(KeyCodes.Map[key]);
                        e.Cancel = true;
                    }
                    break;
            }
        }

        private Keyboard CreateSimpleKeyboard()
        {
            var keyboard = new Keyboard();

            var layout = new LinearKeyboardLayout();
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
            layout.AddKey("Backspace", "{BACKSPACE}");
            layout.AddKey("0");
            layout.AddKey("清除");

            // Only one layout is added, so the pad has no layout to switch to.
            keyboard.Layouts.Add(layout);
            return keyboard;
        }
    }
}
