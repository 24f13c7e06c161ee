// Stand-in for the Mighty.HID library, which no package registry serves: an opened USB HID device,
// read and written through HidSharp.
using HidSharp;

namespace Mighty.HID
{
    /// <summary>
    /// HID设备(HOST端)
    /// </summary>
    public class HIDDev
    {
        public delegate void DataReceivedHandler(byte[] data);

        /// <summary>
        /// Raised on a reading thread for each input report the device sends.
        /// </summary>
        public event DataReceivedHandler DataReceived;

        private HidStream stream;

        public bool Open(HIDInfo info)
        {
            stream?.Dispose();
            if (!info.Device.TryOpen(out stream))
            {
                return false;
            }
            stream.ReadTimeout = Timeout.Infinite;
            var opened = stream;
            var reader = new Thread(() => ReadReports(opened)) { IsBackground = true };
            reader.Start();
            return true;
        }

        public void Write(byte[] data)
        {
            stream.Write(data);
        }

        private void ReadReports(HidStream opened)
        {
            var buffer = new byte[opened.Device.GetMaxInputReportLength()];
            try
            {
                while (true)
                {
                    int count = opened.Read(buffer, 0, buffer.Length);
                    if (count > 0)
                    {
                        DataReceived?.Invoke(buffer.Take(count).ToArray());
                    }
                }
            }
            catch (Exception)
            {
                // The device was unplugged, or a later Open closed this stream.
            }
        }
    }
}
