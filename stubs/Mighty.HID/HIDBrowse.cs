// Stand-in for the Mighty.HID library, which no package registry serves: lists the USB HID devices
// through HidSharp.
using HidSharp;

namespace Mighty.HID
{
    /// <summary>
    /// 枚举HID设备
    /// </summary>
    public static class HIDBrowse
    {
        public static IList<HIDInfo> Browse()
        {
            return DeviceList.Local.GetHidDevices().Select(d => new HIDInfo(d)).ToList();
        }
    }
}
