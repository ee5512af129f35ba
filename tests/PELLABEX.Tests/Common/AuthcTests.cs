/*
 * Checks Global.Instance.CheckAuthc against registration records built here: one carrying this
 * computer's name, disk ID and CPU ID from DeviceUtils passes, while null, a record with an empty
 * POS number, or one whose machine fields are blanked is refused.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using Xunit;

namespace PELLABEX.Tests.Common
{
    public class AuthcTests
    {
        private static Authc Registered()
        {
            // The machine fields are read from the computer running the test, so the record
            // matches it; tenant, store and POS number are fixed test strings.
            var device = DeviceUtils.Instance;
            return new Authc
            {
                TenantId = "t1",
                StoreId = "s1",
                PosNo = "001",
                CompterName = device.ComputerName,
                DiskSerialNumber = device.DiskID,
                CpuSerialNumber = device.CpuID
            };
        }

        [Fact]
        public void OnlyARegistrationOfThisMachineIsValid()
        {
            Assert.True(Global.Instance.CheckAuthc(Registered()));
            Assert.False(Global.Instance.CheckAuthc(null));

            var noPos = Registered();
            noPos.PosNo = "";
            Assert.False(Global.Instance.CheckAuthc(noPos));

            // Switching tenant clears the machine fields, which ends the registration.
            var cleared = Registered();
            cleared.CompterName = string.Empty;
            cleared.CpuSerialNumber = string.Empty;
            cleared.DiskSerialNumber = string.Empty;
            cleared.MacAddress = string.Empty;
            Assert.False(Global.Instance.CheckAuthc(cleared));
        }
    }
}
