/*
 * Talks to one USB HID device through static shared state. UseDeviceConned enumerates HID devices,
 * opens the first whose product and manufacturer match fixed strings, remembers it in hidinfo and
 * attaches DataReceived to hidDev. IsUseDeviceHasConned later reopens that remembered device, so
 * it can succeed only after UseDeviceConned has found one. SendHex writes hex-string commands as
 * fixed-size reports, and DataReceived decodes each incoming report by its type byte into
 * HIDDevMsg, also raising acknowledgment flags found in the report's text. Callers read results
 * and flags from HIDDevMsg rather than from return values.
 */
using Mighty.HID;
using System.Text;
using Selnovia.Lib.Utils;
using Newtonsoft.Json;
using Model.Model;
using Newtonsoft.Json.Linq;

namespace Utils.Common
{
    public class HIDDevOperation
    {
        /// <summary>
        /// 枚举出的所有USB设备列表
        /// </summary>
        public static IList<HIDInfo> HIDDevList { get; set; } = null;

        /// <summary>
        /// 判断设备是否连接
        /// </summary>

        public static bool IsUSBConnect { get; set; } = false;

        /// <summary>
        /// Set by UseDeviceConned when a matching device is found; IsUseDeviceHasConned reopens
        /// this entry and returns false while it is null.
        /// </summary>
        public static HIDInfo hidinfo = null;

        //获取目标HID设备(上位机需要用到的设备)
        public static HIDDev hidDev = new HIDDev();//HID设备(HOST端)

        /// <summary>
        /// 设备信息
        /// </summary>
        public static HIDDevModel HIDDevMsg = new HIDDevModel();

        //发送数据
        public static void SendHex(string str)
        {
            // Reports are 65 bytes: byte 0 stays zero and the payload starts at index 1, so up to
            // 64 payload bytes fit and a longer command makes CopyTo throw. For example, "AA 01"
            // is sent as 00 AA 01 followed by zeros.
            byte[] sendData = new byte[65];
            byte[] data = Convert.DataConvert.HexStrTobyte(str);
            data.CopyTo(sendData, 1);
            hidDev.Write(sendData);
        }

        /// <summary>
        /// 枚举出所有USB设备
        /// </summary>
        public static void GetHIDDevList()
        {
            HIDDevList = HIDBrowse.Browse();
        }

        /// <summary>
        /// 检测设备
        /// </summary>
        /// <returns></returns>
        public static bool UseDeviceConned()
        {
            // Each call replaces hidDev with a new instance before searching, so when no device
            // matches, hidDev is left unopened and IsUSBConnect is false.
            hidDev = new HIDDev();
            HIDDevList = HIDBrowse.Browse();
            for (int i = 0; i < HIDDevList.Count; i++)
            {
                string product = HIDDevList[i].Product;   //产品名
                string manufacturer = HIDDevList[i].Manufacturer;    //厂家
                // The product must contain the model string ignoring case, while the manufacturer
                // must equal its string under a culture-sensitive, case-sensitive comparison; the
                // first match in enumeration order wins.
                if (product.Contains("TD113", StringComparison.InvariantCultureIgnoreCase) && string.Compare(manufacturer, "Soltevo") == 0)
                {
                    hidinfo = HIDDevList[i];
                    hidDev.Open(HIDDevList[i]);
                    hidDev.DataReceived += DataReceived;
                    IsUSBConnect = true;
                    return true;
                }
            }
            IsUSBConnect = false;
            return false;
        }

        /// <summary>
        /// 重连设备
        /// </summary>
        public static bool IsUseDeviceHasConned()
        {
            if (hidinfo != null)
            {
                // Reopens the remembered device on the current hidDev without attaching the
                // handler again, and mirrors the open result into IsUSBConnect.
                IsUSBConnect = hidDev.Open(hidinfo);
                return IsUSBConnect;
            }
            else
            {
                IsUSBConnect = false;
                return false;
            }
        }

        /// <summary>
        /// 解析设备返回的数据
        /// </summary>
        private static async void DataReceived(byte[] data)
        {
            // The whole body is guarded: a report shorter than the offsets read below, or
            // malformed JSON, raises an exception that is only logged.
            try
            {
                //根据头判断解析数据会简单一些   Sample:HE  HT
                string str = Encoding.UTF8.GetString(data);
                if (!StringUtil.IsNullOrEmpty(str))
                {
                    // Byte 6 holds the report type; the cases below read fields at fixed offsets
                    // after it, with multi-byte numbers in big-endian order.
                    byte type = data[6];
                    switch (type)
                    {
                        case 0x01:
                            // The JSON text starts at offset 7 and excludes the last 3 bytes, e.g.
                            // a 65-byte report yields 55 bytes of JSON at offsets 7 to 61.
                            var ver = data.Skip(7).Take(data.Length - 10).ToArray();
                            dynamic results = JsonConvert.DeserializeObject(Encoding.UTF8.GetString(ver));
                            // The company, model and version keys must all be present: a missing
                            // key makes the indexer return null, and the ToString call then throws
                            // into the catch.
                            string _company = ((JObject)results)["company"].ToString().Trim();

                            string _Model = ((JObject)results)["model"].ToString().Trim();

                            string _Version = ((JObject)results)["version"].ToString().Trim();

                            HIDDevMsg.Version = _Version;
                            break;
                        case 0x02:
                            byte _Status = data[7];
                            byte _Level = data[8];

                            byte _Alert1 = data[9];
                            byte _Alert2 = data[10];
                            byte _Alert3 = data[11];
                            byte _Alert4 = data[12];

                            byte _Linkage1 = data[17];
                            byte _Linkage2 = data[18];
                            byte _Linkage3 = data[19];
                            byte _Linkage4 = data[20];

                            byte _Vol = data[25];
                            byte _Language = data[26];
                            break;
                        case 0x04:
                            byte index1 = data[7];
                            // The service name is the 16 bytes from offset 8, with NUL padding
                            // removed and surrounding whitespace trimmed.
                            byte[] buf = data.Skip(8).Take(16).ToArray();
                            string str1 = Encoding.UTF8.GetString(buf);
                            str1 = str1.Replace("\0", "").Trim();
                            // A service entry is ignored when either its name or its index is
                            // already listed, so a repeat of the same report adds nothing.
                            if (HIDDevMsg.ServiceListList.Any(x => x.ServiceType == str1 || x.Index == index1))
                            {
                                break;
                            }
                            HIDDevMsg.ServiceListList.Add(new ServiceTypeModel() { Index = index1, ServiceType = str1 });
                            break;
                        case 0x05:
                            int size = 0;
                            // The watch ID is a 16-bit big-endian value, e.g. bytes 0x01 0x02 give
                            // 258.
                            int index = (data[7] * 256) + data[8];
                            // The name field is bytes 9 to 24. Size becomes the offset of the
                            // first zero byte, or 16 when none is zero, e.g. "ABC" followed by 0
                            // gives 3, and a zero at byte 9 gives an empty name.
                            for (int i = 9; i < 25; i++)
                            {
                                if (data[i] == 0x00)
                                {
                                    size = i - 9;
                                    break;
                                }
                                else
                                {
                                    size = 16;
                                }
                            }
                            byte[] buf1 = data.Skip(9).Take(size).ToArray();
                            string str2 = Encoding.UTF8.GetString(buf1);
                            HIDDevMsg.WatchName = str2.Trim();
                            HIDDevMsg.WatchID = index.ToString();
                            break;
                        case 0x06:
                            // The record index is the 3-byte big-endian value at offsets 7 to 9,
                            // e.g. 00 01 00 gives 256; byte 11 is not read.
                            int Index = Convert.DataConvert.NumToBytes(data.Skip(7).Take(3).ToArray());
                            string callType;
                            // Only the exact value 0x01 maps to call type "1"; every other byte,
                            // including 0, maps to "2".
                            if (data[10] == 0x01)
                            {
                                callType = "1";
                            }
                            else
                            {
                                callType = "2";
                            }
                            byte time = data[12];

                            int serverType = data[13];
                            byte[] caller = data.Skip(14).Take(4).ToArray();
                            string callerStr = Encoding.UTF8.GetString(caller);
                            int year = data[18];
                            byte month = data[19];
                            byte day = data[20];
                            byte hour = data[21];
                            byte minute = data[22];
                            byte second = data[23];
                            int responseTime = Convert.DataConvert.NumToBytes(data.Skip(24).Take(2).ToArray());
                            //为Time转换类型
                            DateTime startTime = System.Convert.ToDateTime("2000-01-01 00:00:00", new System.Globalization.DateTimeFormatInfo() { LongDatePattern = "yyyy-MM-dd HH:mm:ss" });
                            // Each date part is an offset from the parsed base at the start of
                            // year 2000. The year byte adds whole years, while month and day each
                            // subtract one because the base already sits on month 1, day 1, so
                            // month 3 and day 5 land on the 5th day of the 3rd month.
                            HIDDevMsg.RecordList.Add(new RecordModel()
                            {
                                Index = Index,
                                CallerType = callType,
                                CallTicks = time,
                                ServerType = serverType.ToString(),
                                CallerID = callerStr,
                                ResponseTime = responseTime,
                                CallTime = startTime.AddYears(year).AddMonths(month - 1).AddDays(day - 1).AddHours(hour).AddMinutes(minute).AddSeconds(second),
                            });
                            break;
                        case 0x0A:
                            byte[] _Records = data.Skip(7).Take(3).ToArray();
                            // The record count is 3 bytes big-endian from offset 7, e.g. 00 00 0A
                            // gives 10.
                            HIDDevMsg.RecordCount = Convert.DataConvert.NumToBytes(_Records);
                            break;
                        default:
                            break;
                    }
                    // Acknowledgment texts are searched in the whole decoded report after the type
                    // switch, whatever the type byte was. Only the first text matched in this
                    // chain sets its flag, and this method only ever sets flags to true.
                    if (str.Contains("ADD CALLER OK"))
                    {
                        HIDDevMsg.IsAddCallerOK = true;
                    }
                    else if (str.Contains("SET NAME OK"))
                    {
                        HIDDevMsg.IsSetNameOK = true;
                    }
                    else if (str.Contains("ADD KEYPAD OK"))
                    {
                        HIDDevMsg.IsAddKeyPadOK = true;
                    }
                    else if (str.Contains("ADD PERSONAL OK"))
                    {
                        HIDDevMsg.IsAddPersonalOK = true;
                    }
                    else if (str.Contains("SET SERVER OK"))
                    {
                        HIDDevMsg.IsSetServerOK = true;
                    }
                    else if (str.Contains("SET MESSAGE OK"))
                    {
                        HIDDevMsg.IsSetMessageOK = true;
                    }
                    else if (str.Contains("SET RECORD INDEX OK"))
                    {
                        HIDDevMsg.IsSetRecordIndexOK = true;
                    }
                    else if (str.Contains("GET CONFIG OK"))
                    {
                        HIDDevMsg.IsSetConfigOK = true;
                    }
                    else if (str.Contains("DELETE RECORD OK"))
                    {
                        HIDDevMsg.IsDeleteRecordOK = true;
                    }
                    else if (str.Contains("GET SERVER OK"))
                    {
                        HIDDevMsg.IsGetServerOK = true;
                    }
                    else if (str.Contains("GET WATCH NAME OK"))
                    {
                        HIDDevMsg.IsGetWatchNameOK = true;
                    }
                    else if (str.Contains("GET RECORD OK"))
                    {
                        HIDDevMsg.IsGetRecordOK = true;
                    }
                    else if (str.Contains("DELETE REGISTER OK"))
                    {
                        HIDDevMsg.IsDeleteRegisterOK = true;
                    }
                    else if (str.Contains("FACTORY RECORY OK"))
                    {
                        HIDDevMsg.IsFactoryRecopyOK = true;
                    }
                    else if (str.Contains("GET RECORD SUM OK"))
                    {
                        HIDDevMsg.IsGetRecordSumOK = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.ToString());
            }
        }
    }
}
