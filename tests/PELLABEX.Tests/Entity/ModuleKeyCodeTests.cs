using System;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Purchase;
using Xunit;

namespace PELLABEX.Tests.Entity
{
    public class ModuleKeyCodeTests
    {
        [Fact]
        public void ModuleKeysFromRowsAndCallersReachTheirPermission()
        {
            // A pos_module keycode is parsed by number; the callers' names for the same module
            // must land on the same value, and the permission table must build without a clash.
            Assert.True(Enum.TryParse("101", out ModuleKeyCode fromRow));
            Assert.Equal(ModuleKeyCode.结账, fromRow);
            Assert.Equal(ModuleKeyCode.M101, fromRow);

            Assert.Equal(186, PermissionUtils.PermissionDic.Count);
            Assert.Equal("10028", PermissionUtils.GetModulePermission(ModuleKeyCode.基本资料_10028));
            Assert.Equal("admin/purchasereceipt/list", PermissionUtils.GetWebModuleUrl(ModuleKeyCode.BO_报表_采购入库));
            Assert.Equal(string.Empty, PermissionUtils.GetModulePermission(ModuleKeyCode.M101));
        }

        [Theory]
        [InlineData(PostWay.SELF, "自提")]
        [InlineData(PostWay.POST, "快递")]
        [InlineData(DispatchTypeEnum.Manual, "DTY")]
        [InlineData(DispatchTypeEnum.DRT, "DTR")]
        [InlineData(AuditStatus.AUDIT, "已审核")]
        [InlineData(PayParameterSignEnum.SubAli, "subalipay")]
        public void AliasesKeepTheNameThatStringsAreComparedWith(object value, string name)
        {
            // These values are written or compared as text (post way, dispatch type sent to the
            // server, audit status text, payment-parameter sign), so an alias must not change it;
            // ToString may return any of a value's names, EnumName.Name the original one.
            Assert.Equal(name, ((Enum)value).Name());
        }
    }
}
