/*
 * Writes a member card number through two card reader classes and reads it back. The card is a
 * file under the ports folder, which each test creates empty beforehand and deletes afterwards.
 * The USB test also sets the store's two card keys on the shared Global instance and checks that a
 * changed key A stops the read.
 */
using System;
using System.IO;
using System.Text;
using PELLABEX.Common;
using PELLABEX.Core.CardOperateApi;
using Xunit;

namespace PELLABEX.Tests.Devices
{
    public class MemberCardTests
    {
        [Fact]
        public void A_member_card_is_written_and_read_back_through_the_reader()
        {
            // A new card on the USB reader.
            string card = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ports", "M1CARD-USB");
            Directory.CreateDirectory(Path.GetDirectoryName(card));
            // An empty file stands for a blank card, and it is rewritten on every run.
            File.WriteAllBytes(card, new byte[0]);
            // The keys go on the shared Global instance before the write; the test changes key A
            // after the read to show that reading depends on it.
            Global.Instance.card_key_a = Encoding.UTF8.GetBytes("a1b2c3");
            Global.Instance.card_key_b = Encoding.UTF8.GetBytes("3c2b1a");
            var reader = MHCardOperateApi.Instance(MHCardOperateApi.TransPort2MH("USB"));
            try
            {
                // The result is a pair of a success flag and a message; on success ReadCardNo puts
                // the card number in the message slot, as the equality check shows.
                var written = reader.WriteCard("88001234567890123", "880001");
                Assert.True(written.Item1, written.Item2);

                var read = reader.ReadCardNo();
                Assert.True(read.Item1, read.Item2);
                Assert.Equal("88001234567890123", read.Item2);

                // Without the store's keys the card does not open.
                Global.Instance.card_key_a = Encoding.UTF8.GetBytes("ffffff");
                Assert.False(reader.ReadCardNo().Item1);
            }
            finally
            {
                // The card file is removed in finally, so an assertion failure still leaves no
                // card behind for the next run.
                File.Delete(card);
            }
        }

        [Fact]
        public void A_member_card_is_written_and_read_back_through_the_Q8U200_reader()
        {
            // A new card on the Q8U200 reader at COM1.
            string card = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ports", "M1CARD-COM1");
            Directory.CreateDirectory(Path.GetDirectoryName(card));
            File.WriteAllBytes(card, new byte[0]);
            var reader = Q8U200Api.Instance(0, 9600);
            try
            {
                // This reader takes a 16-digit number where the USB test wrote 17 digits.
                var written = reader.WriteCard("8800123456789012", "880001");
                Assert.True(written.Item1, written.Item2);

                var read = reader.ReadCardNo();
                Assert.True(read.Item1, read.Item2);
                Assert.Equal("8800123456789012", read.Item2);
            }
            finally
            {
                File.Delete(card);
            }
        }
    }
}
