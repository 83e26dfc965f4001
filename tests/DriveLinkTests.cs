/*
 * Drives the main window against a Simulator built from a script of "command => reply" lines, over
 * a TCP port or, in one test, a pseudo-terminal pair made by socat. Replies builds the script,
 * Connect fills the private communication settings and clicks Connect, and ConnectAndWait then
 * waits for AppState.DriveIsConnected. Tests check what the program stored in AppSettings and in
 * form fields, and use simulator.Count on "RX" entries to check which commands reached the drive
 * and how often: heartbeat, polling, clearing and test mode.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common.AppEnum;
using Xunit;

namespace SSQuickTuner.Tests
{
    public class DriveLinkTests
    {
        /// <summary>
        /// The INFO reply sets the model and firmware the program detects, buildId is placed in the
        /// reply to the "hex:00 63" request, and mode answers "?PR MD"; CDC, A2F142, CD and A2F15A
        /// are all answered with "%".
        /// </summary>
        private static string Replies(string info, string buildId = "00 10 00 00", string mode = "0000")
        {
            return "?INFO => " + info + "\n# => HB=1\n?PR MD => MD=" + mode + "\nCDC => %\nA2F142 => %\nCD => %\nA2F15A => %\n"
                + "?MN0 => MN0=M-0400\n?MN1 => MN1=M-0400\nhex:00 63 => hex:00 63 " + buildId + " 00 00 00 00 00 00 00\n";
        }

        private static void Connect(FormDriver driver, Simulator simulator, string serialPort = null)
        {
            // The loopback address and simulator port are always filled in; only when a serial
            // port name is given is the link switched to RS232, so the Ethernet tests use the
            // control's default type.
            var link = driver.Field<CommunicationSettingsLite>("uc_CommunicationSettingsMSeries");
            link.IPAddress = "127.0.0.1";
            link.PortNumber = simulator.Port;
            if (serialPort != null)
            {
                link.CommunicationType = CommunicationSettingsLite.EnumCommunicationTypeEx.RS232;
                link.SerialPortName = serialPort;
            }
            // PerformClick runs the Connect button's Click handler as a user click would; callers
            // then wait on state rather than assume the connection is done.
            driver.Field<Button>("btn_Connect").PerformClick();
        }

        private static void ConnectAndWait(FormDriver driver, Simulator simulator, string serialPort = null)
        {
            Connect(driver, simulator, serialPort);
            // Wait polls the condition for up to 5000 ms; a false result fails the test here.
            Assert.True(Simulator.Wait(() => AppState.DriveIsConnected, 5000));
        }

        /// <summary>
        /// Rows give the INFO reply, build id, expected model id and firmware text, then the
        /// expected IsLaterThan102U and Q test-mode flags; the same P reply maps to SS-4X2Y,
        /// SS-4X3Y or SSAC-4X3Y by build id, and only the last sets IsLaterThan102U.
        /// </summary>
        [Theory]
        [InlineData("Q107 103A 107 Rev 0", "00 10 00 00", "STF4Axis-3X2Y-EC", "QRev107", false, true)]
        [InlineData("P107 202A 107 Rev 0", "00 10 00 00", "SS-4X2Y", "PRev107", false, false)]
        [InlineData("P107 202A 107 Rev 0", "00 23 00 00", "SS-4X3Y", "PRev107", false, false)]
        [InlineData("P107 202A 107 Rev 0", "00 64 00 00", "SSAC-4X3Y", "PRev107", true, false)]
        public void EthernetDriveIsDetectedByBuildIdRange(string info, string buildId, string model, string firmware, bool laterThan102U, bool needTestMode)
        {
            using (var simulator = new Simulator(Replies(info, buildId)))
            using (var driver = new FormDriver())
            {
                ConnectAndWait(driver, simulator);
                Assert.Equal(model, AppSettings.CurrentConnectedDriveModelInfo.ModelNo_ID);
                Assert.Equal(firmware, driver.Field<TextBox>("txt_FirmwareRev").Text);
                Assert.Equal("M-0400", driver.Field<TextBox>("txt_Motor").Text);
                Assert.False(driver.Field<Button>("btn_Connect").Enabled);
                // Step drives check the STF flags and the input option 7 type; other models check
                // the firmware-level flags, so laterThan102U matters only in the P rows and
                // needTestMode only in the Q row.
                if (AppSettings.CurrentConnectedDriveModelInfo.StepDrive_YN)
                {
                    Assert.Equal(needTestMode, AppSettings.Is_STF_DSP83789_QNeedTestMode);
                    Assert.True(AppSettings.Is_STF4X_LaterThan210Q_Support_X7EmgStop);
                    Assert.Equal(typeof(InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop), driver.Field<IOSettingsControl>("inputSettings3X2Y").EnumInputOption7);
                }
                else
                {
                    Assert.Equal(laterThan102U, AppSettings.IsLaterThan102U);
                    Assert.True(AppSettings.IsLaterThan102O);
                }
            }
        }

        [Theory]
        [InlineData("M107 202A 107 Rev 0", typeof(SamplingEdge))]
        [InlineData("P107 202A 107 Rev 0", typeof(SamplingEdgeO))]
        public void SerialDriveSetsBaudRateCommandAndSamplingEdge(string info, System.Type edgeType)
        {
            // The process id keeps the link names of concurrent runs apart; socat must be on the
            // PATH and makes two linked pseudo terminals, the program opening "A" and the
            // simulator "B".
            string link = Path.Combine(Path.GetTempPath(), "sqt-link-" + Process.GetCurrentProcess().Id);
            using (var socat = Process.Start("socat", $"pty,raw,echo=0,link={link}A pty,raw,echo=0,link={link}B"))
            {
                try
                {
                    // socat creates the links after it starts, so the test waits for both before
                    // opening them.
                    Assert.True(Simulator.Wait(() => File.Exists(link + "A") && File.Exists(link + "B"), 5000));
                    using (var simulator = new Simulator(Replies(info), link + "B"))
                    using (var driver = new FormDriver())
                    {
                        // The baud command is preset to "BDN" and the edge to FallingEdge so the
                        // asserts below show that connecting rewrote the command to "BD" and
                        // changed the edge enum type by model while keeping the FallingEdge
                        // choice.
                        AppSettings.DataSyn = false;
                        AppSettings.CurrentAxisUIData.BAUDRATE.SCLCommand = "BDN";
                        var edge = driver.Field<SampleEdgeControl>("sampleEdgeControl");
                        edge.SampleEdge = SamplingEdge.FallingEdge;
                        ConnectAndWait(driver, simulator, link + "A");
                        Assert.Equal("BD", AppSettings.CurrentAxisUIData.BAUDRATE.SCLCommand);
                        Assert.Equal(edgeType, edge.EnumSampleEdge);
                        Assert.Equal("FallingEdge", edge.SampleEdge.ToString());
                        // The serial path must never send the "hex:00 63" request, whose reply
                        // carries the build id used in Ethernet detection.
                        Assert.Equal(0, simulator.Count("RX hex:00 63"));
                    }
                }
                finally
                {
                    // Kill runs in finally because disposing the Process object does not end
                    // socat, which would otherwise outlive a failed test.
                    socat.Kill();
                }
            }
        }

        [Theory]
        [InlineData("no drive here")]
        [InlineData("P107 999A 107 Rev 0")]
        public void BadReplyOrUnknownModelLeavesDriveDisconnected(string info)
        {
            using (var simulator = new Simulator(Replies(info)))
            using (var driver = new FormDriver())
            {
                // The firmware box starts with "old" so the assert below proves a failed
                // connection clears it.
                driver.Field<TextBox>("txt_FirmwareRev").Text = "old";
                Connect(driver, simulator);
                // At least four INFO requests mean the program asked again after the bad reply
                // before the disconnected state is checked.
                Assert.True(Simulator.Wait(() => simulator.Count("RX ?INFO") >= 4, 5000));
                Assert.False(AppState.DriveIsConnected);
                Assert.Null(AppSettings.CurrentConnectedDriveModelInfo);
                Assert.Null(AppSettings.CurrentSelectedDriveModelInfo);
                Assert.Equal("", driver.Field<TextBox>("txt_FirmwareRev").Text);
                Assert.True(driver.Field<Button>("btn_Connect").Enabled);
            }
        }

        [Fact]
        public void ChecksGoOnAfterAReplyThatBreaksOne()
        {
            // A reply of "1 Rev 2" breaks one of the checks run on connect, and each failure
            // raises a message box.
            using (var simulator = new Simulator(Replies("1 Rev 2")))
            using (var driver = new FormDriver())
            using (var closer = new Timer { Interval = 100, Enabled = true })
            {
                // Each broken check shows its error in a message box, which is closed as a user would.
                closer.Tick += (s, e) =>
                {
                    // OpenForms is copied first because closing a form removes it from that
                    // collection, which would break a foreach over it.
                    foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        if (form != driver.Form)
                        {
                            form.Close();
                        }
                    }
                };
                Connect(driver, simulator);
                // Three or more INFO requests show the checks kept going after each dialog was
                // closed.
                Assert.True(Simulator.Wait(() => simulator.Count("RX ?INFO") >= 3, 5000));
                Assert.False(AppState.DriveIsConnected);
            }
        }

        [Fact]
        public void HeartbeatIsSentEverySecondUnlessTurnedOff()
        {
            using (var simulator = new Simulator(Replies("P107 202A 107 Rev 0")))
            using (var driver = new FormDriver())
            {
                ConnectAndWait(driver, simulator);
                int before = simulator.Count("RX #");
                // With a condition that is never true, Wait acts as a 3 s pause; the range of 2 to
                // 4 heartbeats allows for timing around one per second.
                Simulator.Wait(() => false, 3000);
                int beats = simulator.Count("RX #") - before;
                Assert.InRange(beats, 2, 4);

                // The 1200 ms pause lets a heartbeat already due go out before the baseline count
                // is taken.
                AppSettings.HeartBeatOff = true;
                Simulator.Wait(() => false, 1200);
                before = simulator.Count("RX #");
                Simulator.Wait(() => false, 2500);
                Assert.Equal(before, simulator.Count("RX #"));
            }
        }

        /// <summary>
        /// The mode reply decides clearing: "AD00" must make the program send CDC during polling,
        /// "0000" must not.
        /// </summary>
        [Theory]
        [InlineData("AD00", true)]
        [InlineData("0000", false)]
        public void PollingClearsTheDriveOnlyWhenItRepliesAD(string mode, bool clears)
        {
            using (var simulator = new Simulator(Replies("P107 202A 107 Rev 0", mode: mode)))
            using (var driver = new FormDriver())
            {
                ConnectAndWait(driver, simulator);
                // Three "?PR MD" requests make sure polling has run before the CDC count is read.
                Assert.True(Simulator.Wait(() => simulator.Count("RX ?PR MD") >= 3, 5000));
                Assert.Equal(clears, simulator.Count("RX CDC") > 0);
            }
        }

        /// <summary>
        /// A Q drive needs test mode and a P drive does not; calling SetDrive2TestMode twice must
        /// send A2F142, CD and A2F15A once in all for the Q drive and never for the P drive.
        /// </summary>
        [Theory]
        [InlineData("Q107 103A 107 Rev 0", 1)]
        [InlineData("P107 103A 107 Rev 0", 0)]
        public void TestModeIsSetOnceForDrivesThatNeedIt(string info, int times)
        {
            using (var simulator = new Simulator(Replies(info)))
            using (var driver = new FormDriver())
            {
                ConnectAndWait(driver, simulator);
                driver.Form.SetDrive2TestMode();
                driver.Form.SetDrive2TestMode();
                Assert.Equal(times, simulator.Count("RX A2F142"));
                Assert.Equal(times, simulator.Count("RX CD"));
                Assert.Equal(times, simulator.Count("RX A2F15A"));
            }
        }
    }
}
