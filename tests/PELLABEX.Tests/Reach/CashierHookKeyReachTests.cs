using System;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Core.Bean;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Reach
{
    /// <summary>
    /// The cashier's hook keys (pos_hook_key, group Cashier) reach the cashier while it is shown.
    /// </summary>
    [Collection("Core database")]
    public class CashierHookKeyReachTests
    {
        private const int WM_KEYDOWN = 0x0100;

        public CashierHookKeyReachTests(CoreDatabase db)
        {
            db.Use();
        }

        private static bool KeyDown(Keys key)
        {
            var msg = Message.Create(IntPtr.Zero, WM_KEYDOWN, (IntPtr)(int)key, IntPtr.Zero);
            return KeyboardUtils.Instance.PreFilterMessage(ref msg);
        }

        [Fact]
        public void AShownCashierTakesItsHookKeyAndLeavesOtherKeys()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_hook_key where id = @0", "hk-cashier-554");
                // 554 查看末单: the key the downloaded hook-key table gives that module's button.
                db.Insert(new HookKeyItem { Id = "hk-cashier-554", Group = HookKeyGroupEnum.Cashier.ToString(), MenuType = HookKeyTypeEnum.MODULE, Module = "554", KeyCode = "F9" });
            }
            HookKey.ReloadHookKey();

            using (var cashier = new CashierMenuItem())
            {
                // CacheManager reloads a screen when it shows it and unloads it when another one
                // takes its place.
                cashier.Reload();
                Assert.True(KeyDown(Keys.F9));
                Assert.False(KeyDown(Keys.F8));

                cashier.Unload();
                Assert.False(KeyDown(Keys.F9));
            }
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_hook_key where id = @0", "hk-cashier-554");
            }
            HookKey.ReloadHookKey();
        }
    }
}
