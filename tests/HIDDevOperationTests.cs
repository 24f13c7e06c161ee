/*
 * Feeds hand-built reports to HIDDevOperation's private DataReceived handler and checks what they
 * set on the shared HIDDevMsg, and that with no watch attached the device reads as unconnected.
 */
using System.Reflection;
using System.Text;
using Utils.Common;

namespace Tests
{
    public class HIDDevOperationTests
    {
        /// <summary>
        /// The handler that the HID stand-in raises for each input report; no watch is attached here.
        /// </summary>
        private static void Receive(byte type, params byte[] body)
        {
            // Each report is seven header bytes, with the type last among them, followed by the
            // body.
            var report = new byte[] { 0x48, 0x45, 0, 0, 0, 0, type }.Concat(body).ToArray();
            typeof(HIDDevOperation).GetMethod("DataReceived", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { report });
        }

        /// <summary>
        /// Gives the UTF-8 bytes of the text, zero-filled or cut to exactly length bytes; "加水"
        /// takes 6 of 16.
        /// </summary>
        private static byte[] Padded(string text, int length)
            => Encoding.UTF8.GetBytes(text).Concat(new byte[length]).Take(length).ToArray();

        [Fact]
        public void ReportsFillTheDeviceMessage()
        {
            var msg = HIDDevOperation.HIDDevMsg;

            Receive(0x01, Encoding.UTF8.GetBytes("{\"company\":\"S\",\"model\":\"TD113\",\"version\":\"1.2.3\"}").Concat(new byte[3]).ToArray());
            Assert.Equal("1.2.3", msg.Version);

            Receive(0x04, new byte[] { 3 }.Concat(Padded("加水", 16)).ToArray());
            // The same service sent twice still leaves a single entry.
            Receive(0x04, new byte[] { 3 }.Concat(Padded("加水", 16)).ToArray());
            var service = Assert.Single(msg.ServiceListList);
            Assert.Equal((3, "加水"), (service.Index, service.ServiceType));

            // Bytes 1 and 2 give WatchID 1*256+2 = 258.
            Receive(0x05, new byte[] { 1, 2 }.Concat(Padded("W01", 16)).ToArray());
            Assert.Equal(("W01", "258"), (msg.WatchName, msg.WatchID));

            // As asserted: index 9 from three bytes, then caller type, 15 ticks, server type, the
            // ASCII ID, six time bytes with the year after 2000, and response time 1*256+2 = 258.
            Receive(0x06, 0, 0, 9, 0x01, 0, 15, 2, (byte)'A', (byte)'0', (byte)'0', (byte)'1', 26, 3, 4, 5, 6, 7, 1, 2);
            var record = msg.RecordList.Last();
            Assert.Equal((9, "1", 15, "2", "A001", 258), (record.Index, record.CallerType, record.CallTicks, record.ServerType, record.CallerID, record.ResponseTime));
            Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 7), record.CallTime);

            Receive(0x0A, 0, 1, 2);
            Assert.Equal(258, msg.RecordCount);

            Receive(0x00, Encoding.UTF8.GetBytes("SET NAME OK"));
            Assert.True(msg.IsSetNameOK);
        }

        [Fact]
        public void NoWatchAttachedLeavesItUnconnected()
        {
            Assert.False(HIDDevOperation.UseDeviceConned());
            Assert.False(HIDDevOperation.IsUSBConnect);
        }
    }
}
