// Stand-in for the Mighty.HID library, which no package registry serves: a USB HID device as
// HIDBrowse lists it, handed on to HidSharp.
using HidSharp;

namespace Mighty.HID
{
    /// <summary>
    /// 枚举出的HID设备
    /// </summary>
    public class HIDInfo
    {
        internal HidDevice Device { get; }

        public string Product { get; }

        public string Manufacturer { get; }

        internal HIDInfo(HidDevice device)
        {
            Device = device;
            Product = Read(device.GetProductName);
            Manufacturer = Read(device.GetManufacturer);
        }

        /// <summary>
        /// A device that refuses its string descriptors (no permission, unplugged) reads as "".
        /// </summary>
        private static string Read(Func<string> get)
        {
            try
            {
                return get() ?? "";
            }
            catch
            {
                return "";
            }
        }
    }
}
