using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Core.PipeLine;
using Ralmevik.TELDAREL.Cps.Protocol;
using Ralmevik.TELDAREL.Cps.Protocol.News;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class PacketTests
    {
        [Fact]
        public void ARequestIsFramedWithLengthCommandPayloadAndXorCheck()
        {
            // Byte 2 equals the total frame length, 11 here. The check byte is the XOR of every
            // byte from the length through the payload: 0B^00^2B^04^31^32^33^34 = 0x20. In the
            // second frame, 115200 travels big-endian as 00 01 C2 00, and the XOR of 0A through
            // the payload is 0xC8.
            Assert.Equal(new byte[] { 0xAA, 0x0B, 0x00, 0x2B, 0x04, 0x31, 0x32, 0x33, 0x34, 0x20, 0xBB }, new CpsPasswordRequest("1234").ToBytes());
            Assert.Equal(new byte[] { 0xAA, 0x0A, 0x01, 0x00, 0x00, 0x01, 0xC2, 0x00, 0xC8, 0xBB }, new TestReadOneTimeRequest(115200).ToBytes());
        }

        [Fact]
        public void TheParserJoinsASplitFrameAndSplitsJoinedOnesThenHandsOnTheImage()
        {
            var connect = new byte[] { 0xAA, 0x07, 0x81, 0x04, 0x00, 0x82, 0xBB };
            // Image length 3, struct version 104, hardware code 0, check 12 34.
            var header = new byte[] { 0xAA, 0x15, 0x81, 0x00, 0x00, 0, 0, 0, 3, 0, 0, 0, 104, 0, 0, 0, 0, 0x12, 0x34, 0xD9, 0xBB };
            // The connect frame is cut after 4 bytes. Its tail, the header frame and three bare
            // image bytes arrive together in one buffer.
            var rest = connect.Skip(4).Concat(header).Concat(new byte[] { 1, 2, 3 }).ToArray();
            // The parser's buffer is cleared first so that bytes left over from another test
            // cannot merge into these frames.
            PacketParser.ClearBuff();
            var parser = new PacketParser();

            // A partial frame yields no packet and is kept until the next call supplies the rest.
            Assert.Empty(parser.Parse(connect, 4));
            var packets = parser.Parse(rest, rest.Length).Cast<ReplyBase>().ToList();

            Assert.Equal(new[] { typeof(CpsConnectReply), typeof(TestReadOneTimeReply), typeof(ReadCpsDataReply) }, packets.Select(p => p.GetType()));
            // Each reply's Cmd is its RealCmd with bit 0x8000 set.
            Assert.All(packets, p => Assert.Equal(0x8000 | p.RealCmd, p.Cmd));
            var h = (TestReadOneTimeReply)packets[1];
            Assert.True(h.Success);
            Assert.Equal(3, h.DataBlockLength);
            Assert.Equal(104, h.CpsDataStuctVer);
            Assert.Equal(new byte[] { 0x12, 0x34 }, h.DataBlockCrc);
            // The bytes after the header frame are handed on unframed, as the image itself.
            Assert.Equal(new byte[] { 1, 2, 3 }, ((ReadCpsDataReply)packets[2]).DataBytes);
        }

        [Fact]
        public void TheImageCheckIsCrc16CcittFalse()
        {
            // 0x29B1 is the standard check value of CRC-16/CCITT-FALSE for "123456789".
            Assert.Equal(new byte[] { 0x29, 0xB1 }, UePacket.CrcEx(Encoding.ASCII.GetBytes("123456789")));
        }
    }

    /// <summary>
    /// Reads and writes through App.Instance, as the main window does, against the radio stand-in.
    /// </summary>
    public class RadioLinkTests
    {
        private static readonly string TemplatePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Default.accps");

        public RadioLinkTests()
        {
            // A new module service is installed for each test, and the high baud rate is reset, so
            // one test's settings do not carry over to the next.
            App.Instance.ModuleService = new DefaultModuleService(null);
            Settings.baudRateHigh = 115200;
        }

        private static PipeLineTaskFinishArgs Await(PipeLineTask task)
        {
            // TrySetResult ignores any repeated Finished event. The wait gives up after 30 seconds
            // and fails the test instead of hanging.
            var done = new TaskCompletionSource<PipeLineTaskFinishArgs>();
            task.Finished += (s, e) => done.TrySetResult(e);
            Assert.True(done.Task.Wait(30000), "The task did not finish.");
            return done.Task.Result;
        }

        [Fact]
        public void AFullReadLoadsTheRadiosImage()
        {
            // This test reads at the first listed high rate instead of the 115200 set by the
            // constructor.
            Settings.baudRateHigh = Settings.HighRates[0];
            using (var radio = new RadioStandIn("--image", TemplatePath))
            {
                var task = (PipeLineCpsDataReadTask)App.Instance.ReadRadioFast(radio.Port, "");
                var end = Await(task);

                Assert.True(end.Succes, end.FailureMsg + radio.Log);
                // The image read back must match the template file byte for byte, and loading it
                // yields 18 modules.
                Assert.Equal(File.ReadAllBytes(TemplatePath), task.DataReaded.ToArray());
                Assert.Equal(18, App.Instance.ModuleService.GetAll().Count);
            }
        }

        [Fact]
        public void AFullWriteIsReadBackWithTheEdit()
        {
            using (var radio = new RadioStandIn("--image", TemplatePath))
            {
                App.Instance.LoadFile(TemplatePath);
                // The channel name is edited in memory before the write, so the later read proves
                // the radio now holds the edit.
                App.Instance.CurrentFile.Data.Ch.ChannelList[0].Name = "Written";
                var write = Await(App.Instance.WriteRadioFast(radio.Port, "", App.Instance.CurrentFile.Data.W(false)));
                Assert.True(write.Succes, write.FailureMsg + radio.Log);

                var read = Await(App.Instance.ReadRadioFast(radio.Port, ""));

                Assert.True(read.Succes, read.FailureMsg + radio.Log);
                Assert.Equal("Written", App.Instance.CurrentFile.Data.Ch.ChannelList[0].Name);
            }
        }

        [Fact]
        public void AWriteTheRadioRefusesFails()
        {
            var small = Path.Combine(Path.GetTempPath(), "cps-test-small.accps");
            File.WriteAllBytes(small, File.ReadAllBytes(TemplatePath).Take(1000).ToArray());
            using (var radio = new RadioStandIn("--image", small))
            {
                App.Instance.LoadFile(TemplatePath);

                var write = Await(App.Instance.WriteRadioFast(radio.Port, "", App.Instance.CurrentFile.Data.W(false)));

                // The refusal comes in the write header's ErrorCode, whose failure path speaks of the version.
                Assert.False(write.Succes, radio.Log);
                Assert.Equal("Cps.Task.DataVersionError", write.FailureMsg);
            }
        }

        [Theory]
        [InlineData("9999")]
        [InlineData("123456789")]
        public void AWrongPasswordFailsAndLeavesThePortFreeForTheNextTry(string wrong)
        {
            using (var radio = new RadioStandIn("--image", TemplatePath, "--password", "1234"))
            {
                var end = Await(App.Instance.ReadRadioFast(radio.Port, wrong));
                Assert.False(end.Succes);
                // Both a wrong 4-digit password and a 9-digit one end with the same failure key.
                Assert.Equal("Cps.Task.PwdError", end.FailureMsg);

                // The current process is cancelled before the retry, which must then open the same
                // port and succeed.
                App.Instance.CancelCurrentProcess();
                var next = Await(App.Instance.ReadRadioFast(radio.Port, "1234"));

                Assert.True(next.Succes, next.FailureMsg + radio.Log);
            }
        }
    }

    /// <summary>
    /// Reads through the main window's Radio menu and its port dialog, against the radio stand-in.
    /// </summary>
    public class MainFormRadioTests : PageTestBase
    {
        private TreeView Tree => (TreeView)Form.Controls.Find("tvModules", true)[0];

        private static string Text(string key) => App.Instance.ModuleService.I18N.GetString(key);

        private void Click(string menu, string item) => ((ToolStripMenuItem)((MenuStrip)Form.Controls.Find("menuStrip", true)[0]).Items[menu]).DropDownItems[item].PerformClick();

        /// <summary>
        /// Radio > Read with the port and password given in the port dialog; returns the titles of
        /// the message boxes up to the read's end.
        /// </summary>
        private List<string> Read(string port, string password) => Ui.Run(() =>
        {
            // The read is offered only this port.
            USBMonitor.PortNameList = new[] { port };
            // Queued with BeginInvoke, so it runs only when the UI thread next pumps messages,
            // after the menu click below has brought up the port dialog.
            Form.BeginInvoke((Action)(() =>
            {
                var dialog = frm_SerialportWork.Instance;
                Find<ucComboBoxPresentation>(dialog, "uc_ComNames").SetItems(new[] { port });
                Find<ucTextPresentation>(dialog, "uc_Pwd").Value = password;
                Find<Button>(dialog, "btn_OK").PerformClick();
            }));
            Click("mnuRadio", "mnuRead");
            // Waits for the message box that ends the read.
            Ui.AwaitBox();
        });

        [Fact]
        public void AFailedReadLeavesNoFileSoSaveAndWriteDoNothing()
        {
            var data = Path.GetDirectoryName(Template);
            // The Data folder's file count is taken first, to show that the failed read followed
            // by Save writes nothing there.
            var files = Directory.GetFiles(data).Length;
            using (var radio = new RadioStandIn("--image", Template, "--password", "1234"))
            {
                var failed = Read(radio.Port, "9999");
                var after = Ui.Run(() =>
                {
                    Click("mnuFile", "mnuSave");
                    Click("mnuRadio", "mnuWrite");
                });

                Assert.Equal(new[] { Text("G.Warn") }, failed);
                // The collection returned for Save and Write is empty, so neither produced a box
                // once the read had failed.
                Assert.Empty(after);
                Assert.Null(App.Instance.CurrentFile);
                // With no file loaded, the module tree holds a single node.
                Assert.Equal(1, Tree.Nodes.Count);
                Assert.Equal(files, Directory.GetFiles(data).Length);
            }
        }

        [Fact]
        public void AReadOnAPortThatCannotBeOpenedFailsAndALaterReadThereWorks()
        {
            using (var radio = new RadioStandIn("--image", Template, "--password", "1234"))
            {
                // The port goes away, as when the radio is unplugged, and then comes back.
                File.Move(radio.Port, radio.Port + ".gone");
                var failed = Read(radio.Port, "1234");
                File.Move(radio.Port + ".gone", radio.Port);
                var read = Read(radio.Port, "1234");

                Assert.Equal(new[] { Text("G.Warn") }, failed);
                Assert.Equal(new[] { Text("G.Info") }, read);
                // After a successful read, the tree holds 19 nodes.
                Assert.Equal(19, Tree.Nodes.Count);
            }
        }

        [Fact]
        public void AReadWhoseRadioGoesAwayFailsAndALaterReadThereWorks()
        {
            using (var radio = new RadioStandIn("--image", Template, "--password", "1234"))
            using (var back = new RadioStandIn("--image", Template, "--password", "1234"))
            {
                // The radio goes away once it has taken the password, as when its cable is pulled, and then comes back.
                Task.Run(() => { while (!radio.Log.Contains("password accepted")) Thread.Sleep(10); radio.Kill(); });
                var failed = Read(radio.Port, "1234");
                File.Move(back.Port, radio.Port);
                var read = Read(radio.Port, "1234");

                Assert.Equal(new[] { Text("G.Warn") }, failed);
                Assert.Equal(new[] { Text("G.Info") }, read);
                Assert.Equal(19, Tree.Nodes.Count);
            }
        }
    }

    /// <summary>
    /// The radio stand-in (stubs/RadioStandIn/start) with the program's end of its pty pair at Port.
    /// Mono opens that end only with the stand-in's shim in LD_PRELOAD, which tests/run sets.
    /// </summary>
    sealed class RadioStandIn : IDisposable
    {
        private static int _count;

        private readonly Process _process;

        /// <summary>
        /// Written from the process's output threads and read by the test thread, so every access
        /// takes a lock on it.
        /// </summary>
        private readonly StringBuilder _log = new StringBuilder();

        public string Port { get; } = Path.Combine(Path.GetTempPath(), $"cps-test-radio-{Process.GetCurrentProcess().Id}-{++_count}");

        public string Log
        {
            // The leading newline keeps the log apart from the failure message it is appended to
            // in assertions.
            get { lock (_log) return Environment.NewLine + _log; }
        }

        public RadioStandIn(params string[] args)
        {
            // The start script is found four directories above the test binaries' directory.
            var start = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "RadioStandIn", "start"));
            // Each argument is wrapped in double quotes so that paths containing spaces reach the
            // script whole.
            var psi = new ProcessStartInfo("bash", string.Join(" ", new[] { start, Port }.Concat(args).Select(a => $"\"{a}\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            _process = Process.Start(psi);
            // Both stdout and stderr lines go to the same log under the lock.
            DataReceivedEventHandler keep = (s, e) => { lock (_log) _log.AppendLine(e.Data); };
            _process.OutputDataReceived += keep;
            _process.ErrorDataReceived += keep;
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
            // Waits up to 100 × 100 ms, or 10 seconds, for the port to appear, and stops early if
            // the process exits.
            for (int i = 0; i < 100 && !File.Exists(Port) && !_process.HasExited; i++)
                Thread.Sleep(100);
            if (!File.Exists(Port))
                throw new InvalidOperationException("The radio stand-in did not start." + Log);
        }

        /// <summary>
        /// Ends socat; the radio on its other end then sees the line close and ends too.
        /// </summary>
        public void Dispose()
        {
            App.Instance.CancelCurrentProcess();
            Kill();
        }

        /// <summary>
        /// Ends socat alone, as when the radio's cable is pulled, and its port goes with it.
        /// </summary>
        public void Kill()
        {
            // The HasExited check lets Kill run a second time, once from a test and again from
            // Dispose, without killing twice.
            if (!_process.HasExited)
                _process.Kill();
            // Waiting for the exit first, before deleting the port file, ensures the process is
            // gone.
            _process.WaitForExit();
            File.Delete(Port);
        }
    }
}
