using System.Diagnostics;
using System.IO.Ports;
using Utils.Common;

namespace Tests
{
    /// <summary>
    /// The launcher is played by the far end of a pseudo-terminal pair that socat makes.
    /// </summary>
    public class SerialOperationTests : IDisposable
    {
        private readonly string folder = Directory.CreateTempSubdirectory("serial").FullName;
        private readonly Process socat;

        public SerialOperationTests()
        {
            // The handler blocks a pool thread while it waits; spare threads keep replies timely.
            ThreadPool.SetMinThreads(16, 16);
            socat = Process.Start("socat", $"pty,raw,echo=0,link={folder}/app pty,raw,echo=0,link={folder}/launcher");
            for (int i = 0; i < 100 && !(File.Exists($"{folder}/app") && File.Exists($"{folder}/launcher")); i++)
            {
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            SerialOperation.SP?.Close();
            socat.Kill();
            socat.WaitForExit();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void RepliesSetTheMessageAndSentTextArrives()
        {
            var serial = new SerialOperation();
            // A pseudo-terminal has no RTS line, so SerialOpen reports false once the port is open.
            serial.SerialOpen($"{folder}/app");
            Assert.True(SerialOperation.SP.IsOpen);
            using var launcher = new SerialPort($"{folder}/launcher") { ReadTimeout = 5000 };
            launcher.Open();
            var msg = SerialOperation.ComMsg;

            void Reply(string text, Func<bool> handled)
            {
                launcher.Write(text + "\r\n");
                var clock = Stopwatch.StartNew();
                while (!handled() && clock.ElapsedMilliseconds < 5000)
                {
                    Thread.Sleep(20);
                }
                Assert.True(handled(), text);
            }

            Reply("OK", () => msg.TestConnect == "OK");
            Reply("FSK Ready", () => msg.SetFSKMode && !msg.SetOOKMode && !msg.SetPACKMode);
            Reply("PACK Ready", () => msg.SetPACKMode && !msg.SetFSKMode);
            // A reply that comes in two reads is joined.
            launcher.Write("OOK Re");
            Thread.Sleep(300);
            Reply("ady", () => msg.SetOOKMode && !msg.SetPACKMode);
            Reply("MODE IS FSK", () => msg.GetRfMode == "MODE IS FSK");
            Reply("REPATER ON", () => msg.Repater);
            Reply("REPATER OFF", () => !msg.Repater);
            Reply("RSSI:-57", () => msg.Rssi == "-57");
            Reply("AT+DECODER=0xABCDEF1", () => msg.ReciverCoderStatus == "1");
            Assert.Equal(("ABCDEF", "11259375"), (msg.ReciverCoderNum, msg.ReciverCoder));
            // The handler takes no reply while it rests a second after a code, and keeps only the
            // first line of what it reads: the empty code comes alone, to be skipped.
            Thread.Sleep(1100);
            launcher.Write("AT+DECODER=0x000000\r\n");
            Thread.Sleep(500);
            Reply("AT+PRODUCT=TD113", () => msg.ProductName == "TD113");
            Assert.Equal("ABCDEF", msg.ReciverCoderNum);
            Reply("V1.2/2026", () => msg.Version == "V1.2/2026");

            Assert.True(SerialOperation.DataSend("AT+RSSI?\r\n"));
            Assert.Equal("AT+RSSI?\r", launcher.ReadLine());
        }

        [Fact]
        public void OpeningAMissingPortFailsAndListingDoesNotThrow()
        {
            Assert.False(new SerialOperation().SerialOpen($"{folder}/none"));
            Assert.NotNull(SerialOperation.SerialCheck());
        }
    }
}
