/*
 * Checks that the change panel labels its print button with the key the database gives the reprint
 * module. The test writes a reprint hot key row and has HookKey reload its set so the row is seen.
 * It then builds a ChangeAmountControl and reads its private button text by reflection. The
 * finally block deletes the row and reloads again, so later tests sharing the core database see
 * the hot keys as they were.
 */
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core.Bean;
using PELLABEX.Entity;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Component
{
    /// <summary>
    /// The change panel shown after a sale names the reprint hot key, as the till's hot keys in
    /// the database set it, on its print button.
    /// </summary>
    [Collection("Core database")]
    public class ChangeAmountHookKeyTests
    {
        public ChangeAmountHookKeyTests(CoreDatabase db)
        {
            // xUnit builds a new instance for every test, so this runs before each one.
            db.Use();
        }

        private static string PrintButtonText(ChangeAmountControl control)
        {
            // btnPrinter is private, so it is read by reflection; if the field were renamed,
            // GetField would return null and this line would throw.
            var button = (Control)typeof(ChangeAmountControl).GetField("btnPrinter", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
            return button.Text;
        }

        [Fact]
        public void ThePrintButtonShowsTheReprintHotKey()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Deleting first keeps a row left by an earlier run from clashing with the insert.
                db.Execute("delete from pos_hook_key where id = @0", "hk-reprint");
                db.Insert(new HookKeyItem { Id = "hk-reprint", Group = HookKeyGroupEnum.Func.ToString(), MenuType = HookKeyTypeEnum.Btn, Module = ModuleKeyCode.RePrint.ToString(), KeyCode = "F9", DefaultKeyCode = "F9" });
            }
            try
            {
                // The reload comes before the control is built, so the F9 row is in place when the
                // panel sets its button text.
                HookKey.ReloadHookKey();
                using (var control = new ChangeAmountControl())
                {
                    Assert.Equal("打印(F9)", PrintButtonText(control));
                }
            }
            finally
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_hook_key where id = @0", "hk-reprint");
                }
                HookKey.ReloadHookKey();
            }
        }
    }
}
