/*
 * Builds, once when the type loads, a lookup from lowercase key names to WinForms Keys values for
 * the soft keyboard and shortcuts. Digits, letters and function keys come from offset arithmetic
 * on the enum, and the remaining keys are listed by name.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 软键盘与快捷键使用的按键名称到按键的对照(名称均为小写)
    /// </summary>
    public class KeyCodes
    {
        public static readonly Dictionary<string, Keys> Map = Build();

        private static Dictionary<string, Keys> Build()
        {
            // The dictionary uses the default case-sensitive comparer, so a lookup with an
            // uppercase name finds nothing.
            var map = new Dictionary<string, Keys>();
            for (int i = 0; i <= 9; i++)
            {
                // Digit i maps to the top-row key and "num" plus i to the keypad key, so "7" gives
                // D7 and "num7" gives NumPad7; this relies on D0 to D9 and NumPad0 to NumPad9
                // being consecutive in Keys.
                map[i.ToString()] = Keys.D0 + i;
                map["num" + i] = Keys.NumPad0 + i;
            }
            for (char c = 'a'; c <= 'z'; c++)
            {
                map[c.ToString()] = Keys.A + (c - 'a');
            }
            for (int i = 1; i <= 12; i++)
            {
                // "f1" maps to F1 and "f12" to F1 + 11, which is F12.
                map["f" + i] = Keys.F1 + (i - 1);
            }
            map["back"] = Keys.Back;
            map["enter"] = Keys.Enter;
            map["space"] = Keys.Space;
            map["tab"] = Keys.Tab;
            map["esc"] = Keys.Escape;
            map["left"] = Keys.Left;
            map["right"] = Keys.Right;
            map["up"] = Keys.Up;
            map["down"] = Keys.Down;
            map["pgup"] = Keys.PageUp;
            map["pgdn"] = Keys.PageDown;
            map["home"] = Keys.Home;
            map["end"] = Keys.End;
            map["insert"] = Keys.Insert;
            map["delete"] = Keys.Delete;
            map["oem_period"] = Keys.OemPeriod;
            map["oem_comma"] = Keys.Oemcomma;
            map["oem_minus"] = Keys.OemMinus;
            map["oem_plus"] = Keys.Oemplus;
            map["multiply"] = Keys.Multiply;
            map["add"] = Keys.Add;
            map["subtract"] = Keys.Subtract;
            map["divide"] = Keys.Divide;
            map["decimal"] = Keys.Decimal;
            return map;
        }
    }
}
