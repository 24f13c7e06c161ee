/*
 * Keeps one shared serial port open to a device at 115200 baud, 8 data bits, no parity and one
 * stop bit, sends it text commands and parses its text replies. The constructor must run before
 * SerialOpen because it creates the static port that SerialOpen configures and hooks. Incoming
 * bytes pile up in the instance queue until a CRLF appears. The first line is then matched against
 * known reply texts, and the result is written to the static ComMsg for other code to read.
 * Outgoing text goes from DataSend through SendByUTF8 to a UTF-8 write on the same static port.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading.Tasks;
using Utils.Convert;

namespace Utils.Common
{
    public class SerialOperation
    {
        /// <summary>
        /// Shared by every instance and by the static send methods; each new SerialOperation
        /// replaces it, so DataSend writes to the port made by the last constructor call.
        /// </summary>
        public static SerialPort SP;

        public static string? CurrentPort { get; set; }

        /// <summary>
        /// Holds raw bytes from earlier reads until a CRLF arrives; the whole queue is decoded
        /// again on every read.
        /// </summary>
        public Queue<byte> resultBytes { get; set; } = new Queue<byte>();

        public SerialOperation()
        {

            SP = new SerialPort();
        }

        /// <summary>
        /// Returns whatever names the system reports, so the list is empty when no port exists.
        /// </summary>
        public static List<string> SerialCheck()
        {
            List<string> ports = new List<string>();
            ports.AddRange(SerialPort.GetPortNames());
            return ports;
        }

        /// <summary>
        /// Static, so parsed replies stay visible to all callers; the receive handler overwrites
        /// single fields and never resets the others.
        /// </summary>
        public static Model.Model.CommunicationModel ComMsg = new Model.Model.CommunicationModel();

        /// <summary>
        /// Returns true without touching any setting when the port is already open, and false when
        /// Open or raising RTS throws.
        /// </summary>
        public bool SerialOpen(string port)
        {
            if (!SP.IsOpen)
            {
                // Settings and handlers are applied only while the port is closed; the handlers are
                // taken off first, so a reopen keeps each of them attached once.
                SP.PortName = port;
                SP.BaudRate = 115200;
                SP.StopBits = StopBits.One;
                SP.DataBits = 8;
                SP.Parity = Parity.None;
                SP.ReadTimeout = 5000;
                SP.Handshake = Handshake.None;
                SP.Encoding = Encoding.GetEncoding("utf-8"); // 设置输入的编码格式

                SP.ErrorReceived -= Sp_ErrorReceived;
                SP.DataReceived -= Sp_DataReceived;
                SP.PinChanged -= Sp_PortChanged;
                SP.ErrorReceived += Sp_ErrorReceived;
                SP.DataReceived += Sp_DataReceived;
                SP.PinChanged += Sp_PortChanged;
                try
                {
                    SP.Open();
                    SP.RtsEnable = true;
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }

     
        private void Sp_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            // Logs only a fixed marker; the error kind in e is not recorded.
            LogHelper.Error("@@");
        }

        public void SerialClose()
        {
            // Closing leaves the handlers attached; SerialOpen removes them before adding them
            // again.
            if (SP.IsOpen)
            {
                SP.Close();
                LogHelper.Info($"串口关闭");
            }

        }

        /// <summary>
        /// Blocks this event thread for 50 ms so more of a reply can arrive, then takes every byte
        /// available and clears the driver's input buffer.
        /// </summary>
        public async void Sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            Task.Delay(50).Wait();
            byte[] data = new byte[SP.BytesToRead];
            SP.Read(data, 0, data.Length);
            SP.DiscardInBuffer();
            // An empty read leaves the queue untouched.
            if (data.Length == 0)
            {
                return;
            }
          
            LogHelper.Info($"收到一次原始数据:{DataConvert.ByteToHexStr(data).Replace(" ", "")}");
         
            for (int i = 0; i < data.Length; i++)
            {
                resultBytes.Enqueue(data[i]);
            }
            // Decoding the whole queue each time means a multi-byte UTF-8 character split across
            // two reads decodes once both halves are queued.
            string recvData = DataConvert.UTF8ToString(resultBytes.ToArray());
            // A reply is handled only once a CRLF is found; the text is cut at the first CRLF,
            // so anything after it in the same read is dropped.
            var d = recvData.IndexOf("\r\n");
            if (d != -1)
            {
                recvData = recvData.Substring(0, d);
                // Must come before the general decoder branch: "AT+DECODER=0x000000" is ignored
                // here and would otherwise be parsed as a code.
                if (recvData == "AT+DECODER=0x000000")
                {
                }
                else if (recvData == "OK")
                {
                    ComMsg.TestConnect = recvData;
                }                 
                else if (recvData.Contains("/"))
                {
                    ComMsg.Version = recvData;
                }
                else if (recvData == "FSK Ready")
                {
                    // Each Ready reply sets its own mode flag and clears the other two, so at most
                    // one of them is true after any of these replies.
                    ComMsg.SetFSKMode = true;
                    ComMsg.SetPACKMode = false;
                    ComMsg.SetOOKMode = false;
                }                      
                else if (recvData == "OOK Ready")
                {
                    ComMsg.SetOOKMode = true;
                    ComMsg.SetPACKMode = false;
                    ComMsg.SetFSKMode = false;
                }
                else if (recvData == "PACK Ready")
                {
                    ComMsg.SetPACKMode = true;
                    ComMsg.SetOOKMode = false;
                    ComMsg.SetFSKMode = false;
                }
                else if (recvData == "REPATER ON")
                {
                    ComMsg.Repater = true;
                }
                else if (recvData == "REPATER OFF")
                {
                    ComMsg.Repater = false;
                }
                else if (recvData.Contains("MODE IS"))
                {
                    ComMsg.GetRfMode = recvData;
                }
                else if (recvData.Contains("RSSI:"))
                {
                    // Five is the length of "RSSI:"; for "RSSI:-70" Rssi becomes "-70".
                    var rssi = recvData.Substring(recvData.IndexOf("RSSI:") + 5);
                    ComMsg.Rssi = rssi;
                }
                else if (recvData.Contains("Direct_Send:"))
                {
                    ComMsg.SendCoder = recvData;
                }
                else if (recvData.Contains("Packet_Send:"))
                {
                    ComMsg.SendMsg = recvData;
                }
                else if (recvData == "waiting...")
                {
                }
                else if (recvData.Contains("AT+DECODER=0x"))
                {
                    // Thirteen is the length of "AT+DECODER=0x"; the rest is the hex code and its
                    // status digit.
                    var reciverCoder = recvData.Substring(recvData.IndexOf("AT+DECODER=0x") + 13);

                    // The first six characters are stored as hex text before conversion.
                    ComMsg.ReciverCoderNum = reciverCoder.Substring(0, 6);
                    // The last character is the status digit; for "ABCDEF1" the code is "ABCDEF"
                    // and the status is "1".
                    ComMsg.ReciverCoder = DataConvert.Str16toStr10(reciverCoder.Substring(0, reciverCoder.Length - 1));
                    ComMsg.ReciverCoderStatus = DataConvert.Str16toStr10(reciverCoder.Substring(reciverCoder.Length - 1, 1));
                    // Holds this handler for one second after a decoder reply, before the queue is
                    // cleared.
                    Task.Delay(1000).Wait();
                }
                else if (recvData.Contains("AT+PRODUCT="))
                {
                    // Eleven is the length of "AT+PRODUCT="; for "AT+PRODUCT=X1" ProductName
                    // becomes "X1".
                    var product = recvData.Substring(recvData.IndexOf("AT+PRODUCT=") + 11);
                    ComMsg.ProductName = product;
                }
                // The queue is kept until a CRLF is seen, so a reply split across two events is
                // joined.
                resultBytes.Clear();
            }


        }

        public void Sp_PortChanged(object sender, SerialPinChangedEventArgs e)
        {

        }

        /// <summary>
        /// Returns false and logs when the port was never created or is closed; success means only
        /// that the write returned without an exception.
        /// </summary>
        public static bool DataSend(string data)
        {
            try
            {
                if (SP != null && SP.IsOpen)
                {
                    // The write runs on a pool thread and is waited for, so a write error is
                    // caught below and gives false.
                    Task.Run(async () =>
                    {
                        await SendByUTF8(data);
                    }).Wait();
                    LogHelper.Info($"发送数据成功,数据:{data}");
                    return true;
                }
                else
                {
                    LogHelper.Info($"发送数据失败,串口处于关闭状态,数据:{data}");
                    return false;
                }
            }
            catch (Exception e)
            {
                LogHelper.Info($"发送数据失败,数据:{data}\r\n 报错内容:{e.ToString()}");
                return false;
            }
        }

        /// <summary>
        /// DataSend goes through SendByUTF8 rather than this method.
        /// </summary>
        public static async Task Send(string data)
        {
            LogHelper.Info($"准备发送一次数据,数据:{data}");
            byte[] datas = DataConvert.ToUTF16(data);
            SP.Write(datas, 0, data.Length / 2);
            await Task.CompletedTask;
        }

        /// <summary>
        /// SP.Write runs synchronously, so the returned task has already finished when the caller
        /// gets it.
        /// </summary>
        public static async Task SendByUTF8(string data)
        {
            LogHelper.Info($"准备发送一次数据,数据:{data}");
            byte[] datas = DataConvert.StringToUTF8(data);
            SP.Write(datas, 0, datas.Length);
            await Task.CompletedTask;
        }
    }
}
