/*
 * Feeds ASCII frames to the WeightUtils singleton, reads push message types, builds an MQTT packet
 * and checks decimal input and the KRSJ terminal's refund and pay commands, all without the
 * database. The scale test relies on WeightUtils keeping its weight and status between frames, so
 * its frames must stay in this order.
 */
using System.Collections.Generic;
using System.Text;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using Xunit;

namespace PELLABEX.Tests.Core
{
    /// <summary>
    /// Reading the scale's frames, the push message types and the MQTT packet length, which the
    /// weighing and the back office messages rest on.
    /// </summary>
    public class CoreDevicesTests
    {
        /// <summary>
        /// Encodes the text as ASCII and hands it to the shared WeightUtils instance, whose state
        /// persists to the next call.
        /// </summary>
        private static void Frame(string text)
        {
            WeightUtils.Instance.OnReceived(Encoding.ASCII.GetBytes(text));
        }

        [Fact]
        public void ScaleWeightTurnsStableAfterRepeatedReadingsAndReportsOverloadAndNegative()
        {
            Frame("ST,GS,+0001.250kg\r\n");
            Assert.Equal(1.250m, WeightUtils.Instance.Weight);
            // One reading is not yet stable, and three equal readings are.
            Assert.Equal(WeightStatusEnum.称重中, WeightUtils.Instance.Status);
            Frame("ST,GS,+0001.250kg\r\n");
            Frame("ST,GS,+0001.250kg\r\n");
            Assert.Equal(WeightStatusEnum.稳定, WeightUtils.Instance.Status);

            // A US frame drops the status back to 称重中 and carries the new weight.
            Frame("US,GS,+0001.300kg\r\n");
            Assert.Equal(1.300m, WeightUtils.Instance.Weight);
            Assert.Equal(WeightStatusEnum.称重中, WeightUtils.Instance.Status);

            Frame("OL\r\n");
            Assert.Equal(WeightStatusEnum.超载, WeightUtils.Instance.Status);

            // A negative weight reports 异常.
            Frame("ST,GS,-0000.010kg\r\n");
            Assert.Equal(WeightStatusEnum.异常, WeightUtils.Instance.Status);
        }

        [Fact]
        public void PushMessageTypeIsReadByNumberOrName()
        {
            // reqTopic may be a number or the enum name; JSON without it, or text that isn't JSON,
            // gives None.
            Assert.Equal(MqttNotifyTypeEnum.升级检测, MqttMsgDealUtils.GetNotifyType("{\"reqTopic\":4}"));
            Assert.Equal(MqttNotifyTypeEnum.门店消息通知, MqttMsgDealUtils.GetNotifyType("{\"reqTopic\":\"门店消息通知\"}"));
            Assert.Equal(MqttNotifyTypeEnum.None, MqttMsgDealUtils.GetNotifyType("{\"code\":0}"));
            Assert.Equal(MqttNotifyTypeEnum.None, MqttMsgDealUtils.GetNotifyType("not json"));
        }

        [Fact]
        public void MqttRemainingLengthUsesSevenBitGroups()
        {
            var small = MqttClientUtils.Packet(0x30, new List<byte>(new byte[5]));
            Assert.Equal(new byte[] { 0x30, 5 }, new[] { small[0], small[1] });
            Assert.Equal(7, small.Length);

            // The remaining length 200 = 0b11001000 is split into 7-bit groups, low group first:
            // 72 with the continuation bit 0x80 gives 0xC8, then 200 >> 7 = 1. The packet is 1
            // header byte, 2 length bytes and 200 bytes, 203 in all; for 5 bytes one length byte
            // gives 7.
            var large = MqttClientUtils.Packet(0x30, new List<byte>(new byte[200]));
            Assert.Equal(new byte[] { 0x30, 0xC8, 0x01 }, new[] { large[0], large[1], large[2] });
            Assert.Equal(203, large.Length);
        }

        [Fact]
        public void DecimalInputIsCheckedForDigitsAndRange()
        {
            // The failing cases show 9 and 2 as integer and fraction digit limits and the last two
            // values as the range: 3 decimals fail, 0 is below 0.01, and 10 integer digits fail
            // even under a larger maximum.
            Assert.True(CheckInputUtils.CheckDecimalValue("12.34", 9, 2, 0.01M, 999999999.99M));
            Assert.False(CheckInputUtils.CheckDecimalValue("12.345", 9, 2, 0.01M, 999999999.99M));
            Assert.False(CheckInputUtils.CheckDecimalValue("0", 9, 2, 0.01M, 999999999.99M));
            Assert.False(CheckInputUtils.CheckDecimalValue("1234567890", 9, 2, 0.01M, 9999999999M));
            Assert.False(CheckInputUtils.CheckDecimalValue("abc", 9, 2, 0.01M, 999999999.99M));
        }

        [Fact]
        public void TerminalRefundNamesTheOrderTheTerminalWasPaidUnder()
        {
            // KrsjApi.Refund sends OrderType.Out with the order number ConfirmPay sent as outOrderId.
            var refund = new PELLABEX.Core.Terminal.KRSJ.api.RefundCommand(KrPosSpSDK.OrderType.Out, "T001", 150, "KR-POS-x86");
            var pay = new PELLABEX.Core.Terminal.KRSJ.api.ConfirmPayCommand(150, "T001", "KR-POS-x86");

            // The outOrderId is written with a space after the colon while refundAmount has none
            // and is sent as a string, so these Contains checks depend on that exact layout.
            Assert.Contains("\"outOrderId\": \"T001\"", refund.Data);
            Assert.Contains("\"refundAmount\":\"150\"", refund.Data);
            Assert.Contains("\"outOrderId\": \"T001\"", pay.Data);
        }
    }
}
