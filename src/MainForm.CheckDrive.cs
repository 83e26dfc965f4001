/*
 * Detects which drive is attached and keeps the connection alive. CheckDrive reads the drive's
 * ?INFO reply and derives a firmware revision and a model/axis pair from it. It remaps that pair
 * through rule tables and selects the model. It then sets the firmware-dependent feature flags and
 * the baud rate command that later code reads from AppSettings. A missing or malformed reply, or a
 * model that cannot be selected, marks the drive disconnected and calls OnDriveConnectionLost. The
 * heartbeat and reconnect threads run beside the form; RestartReconnectThread serialises restarts
 * through m_ReconnectObject, and SetDrive2TestMode reads a flag that CheckDrive sets for step
 * drives.
 */
#pragma warning disable        1591


namespace ELLATRO.SSQuickTuner.AppMain
{
    using ELLATRO.Comm.Core;
    using ELLATRO.SSQuickTuner.AppMain.UserControls;
    using ELLATRO.SSQuickTuner.BLL;
    using ELLATRO.SSQuickTuner.Common.AppEnum;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>   A form used to control Internal Main. </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>   Check drive. </summary>
        /// <param name="refreshDriveModel">    The refresh drive model. </param>
        /// <param name="refreshMotorModel">    The refresh motor model. </param>
        private void CheckDrive(bool refreshDriveModel, bool refreshMotorModel)
        {
            // Re-entry guard: a call made while another check is still running returns at once.
            // Every exit below, an exception included, clears the flag again.
            if (checkDriveInProgress)
            {
                return;
            }

            checkDriveInProgress = true;

            try
            {
                int intModelNumber = 0;
                int intAxisSharedModelNumber = 0;
                string strFIRMWARE_REV = string.Empty;
                string strINFO = string.Empty;

                // Stale input bytes and the previous error message are cleared first, so the ?INFO
                // reply read next is not mixed with earlier traffic.
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();

                // The first attempt goes through CommunicationHelper with a 150 timeout. The reply
                // is accepted only if it contains digits, whitespace, a word starting with Rev,
                // whitespace and digits, as tested below.
                strINFO = CommunicationHelper.ExecuteSCLCommandWithResponse("?INFO", 150);

                Thread.Sleep(10);
                if (strINFO.Length == 0 || Regex.IsMatch(strINFO, "\\d+\\s+Rev\\w*\\s+\\d+[,]?") == false)
                {
                    // One retry goes straight through the communication wrapper, without an
                    // explicit timeout argument, when the first reply is empty or does not match.
                    strINFO = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithResponse("?INFO");
                    Thread.Sleep(50);
                }

                // A reply that still fails the same test after the retry counts as no drive.
                // Connection state and the connected model info are cleared before
                // OnDriveConnectionLost runs.
                if (strINFO.Length == 0 || Regex.IsMatch(strINFO, "\\d+\\s+Rev\\w*\\s+\\d+[,]?") == false)
                {
                    #region Regulare Checking == False

                    AppState.DriveIsConnected = false;
                    AppSettings.CurrentConnectedDriveModelInfo = null;

                    OnDriveConnectionLost();

                    checkDriveInProgress = false;
                    return;
                    #endregion
                }

                // " 204 Rev BB   ?MERR   60{" is replied. In this case, we remove '{' and all the following character.
                if (strINFO.Contains("{") && strINFO.LastIndexOf('{') != strINFO.Length - 1)
                {
                    // Trimming happens only when the last '{' is not the final character, so a
                    // reply ending in a bare '{' is left untouched.
                    strINFO = strINFO.Substring(0, strINFO.LastIndexOf('{'));
                }
                // The byte list mirrors the trimmed string. Its length selects the parsing layout
                // below, and one of its bytes encodes the axis-shared model number.
                List<byte> backInfo_INFO = new List<byte>(Utility.String2ByteArray(strINFO));
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                Thread.Sleep(50);

                // Firmware:     "INFO without struct"  " 106 Rev A    "
                // Firmware:     "INFO with struct"     " 106 Rev A   {{1:2}{2:2}}"
                strFIRMWARE_REV = strINFO.Substring(0, 4).Insert(1, "Rev");
                // Replies of eight bytes or fewer use a three-character model field and take the
                // axis character from index 7. Longer replies use a four-character field and index
                // 8. A failed parse leaves the model number at 0.
                if (!(backInfo_INFO.Count > 8))
                {
                    int.TryParse(strINFO.Substring(4, 3), out intModelNumber);
                    intAxisSharedModelNumber = backInfo_INFO[7] - 65 + 1;
                }
                else
                {
                    int.TryParse(strINFO.Substring(4, 4), out intModelNumber);
                    intAxisSharedModelNumber = backInfo_INFO[8] - 65 + 1;
                }
                // The axis character is mapped by its code relative to 'A': 'A' (65) gives 1 and
                // 'B' (66) gives 2. A character below 'A', such as a space (32), gives -32 and is
                // clamped to 1 here.
                if (intAxisSharedModelNumber < 0)
                {
                    intAxisSharedModelNumber = 1;
                }
                // Over Ethernet a second query reads a build ID, which can remap the model pair
                // before the general conversion table is applied.
                if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
                {
                    byte[] cmd = { 0x00, 0x63 };
                    List<byte> back = new List<byte>();
                    AppSettings.CurrentCommunicationWrapper.ExecuteCommand(
                            new List<byte>(cmd),
                            AppSettings.returnActionFunction.EthernetACLAction,
                            13,
                            ref back
                            );
                    // One retry is made when nothing came back. A reply still shorter than 13
                    // bytes leaves the model pair unchanged.
                    if (back.Count == 0)
                    {
                        AppSettings.CurrentCommunicationWrapper.ExecuteCommand(
                              new List<byte>(cmd),
                              AppSettings.returnActionFunction.EthernetACLAction,
                              13,
                              ref back
                              );
                    }
                    if (back.Count >= 13)
                    {
                        // The reply must start with an echo of the two command bytes. Those are
                        // removed so the build ID sits in the first four bytes.
                        if (back[0] == 0x00 && back[1] == 0x63)
                        {
                            back.RemoveRange(0, 2);
                            // The four bytes form a big-endian integer. For example, 00 23 10 05
                            // gives 0x231005, which falls in the first range below and selects the
                            // NewModel and NewFWNumber columns.
                            AppSettings.ARMBuildID = (back[0] << 24) + (back[1] << 16) + (back[2] << 8) + back[3];
                            // Below 0x230000 no remap is done. From 0x640000 on, the NewModel2 and
                            // NewFWNumber2 columns are used instead.
                            if (AppSettings.ARMBuildID >= 0x230000 && AppSettings.ARMBuildID < 0x640000)
                            {
                                string filter1 = string.Format("Model={0} and FWNumber={1}", intModelNumber, intAxisSharedModelNumber);
                                DataRow[] rows1 = AppSettings.IPModelCompatibleRuleTable.Select(filter1);

                                // The remap is applied only when exactly one rule row matches; no
                                // match, or several matches, keep the parsed values.
                                if (rows1 != null && rows1.Length == 1)
                                {
                                    intModelNumber = Convert.ToInt32(rows1[0]["NewModel"]);
                                    intAxisSharedModelNumber = Convert.ToInt32(rows1[0]["NewFWNumber"]);
                                }
                            }
                            else if (AppSettings.ARMBuildID >= 0x640000)
                            {
                                string filter1 = string.Format("Model={0} and FWNumber={1}", intModelNumber, intAxisSharedModelNumber);
                                DataRow[] rows1 = AppSettings.IPModelCompatibleRuleTable.Select(filter1);
                                if (rows1 != null && rows1.Length == 1)
                                {
                                    intModelNumber = Convert.ToInt32(rows1[0]["NewModel2"]);
                                    intAxisSharedModelNumber = Convert.ToInt32(rows1[0]["NewFWNumber2"]);
                                }
                            }

                        }

                    }
                }

                // Drive Model Compatibility

                string filter = string.Format("DriveModelNo={0} and DriveAxisSharedModelNo={1}", intModelNumber, intAxisSharedModelNumber);
                // This conversion runs for every connection type and after the Ethernet remap, so
                // its filter sees the already remapped pair. Here too, only a single matching row
                // changes the pair.
                DataRow[] rows = AppSettings.DrivePartnumberConvertRuleTable.Select(filter);
                if (rows != null && rows.Length == 1)
                {
                    intModelNumber = Convert.ToInt32(rows[0]["AfterDriveModelNo"]);
                    intAxisSharedModelNumber = Convert.ToInt32(rows[0]["AfterDriveAxisSharedModelNo"]);
                }

                txt_FirmwareRev.Text = strFIRMWARE_REV;

                #region Regular
                // If the pair cannot be set as the drive model, the drive is treated as lost,
                // exactly as for a bad ?INFO reply, and no feature flags are updated.
                if (!SetDriveModelNo(intModelNumber, intAxisSharedModelNumber, refreshDriveModel))
                {
                    AppState.DriveIsConnected = false;
                    AppSettings.CurrentConnectedDriveModelInfo = null;

                    OnDriveConnectionLost();

                    checkDriveInProgress = false;

                    return;
                }
                // From here on the connected model info takes the value of the selected model
                // info, and the checks below read the selected one.
                AppSettings.CurrentConnectedDriveModelInfo = AppSettings.CurrentSelectedDriveModelInfo;
                // The RS485 address is cleared only for a single-axis drive that is not an R
                // drive, and only when no address is entered in the communication settings.
                if (!AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN
                    && uc_CommunicationSettingsMSeries.RS485Address.Length == 0
                    && AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR < 2)
                {
                    AppSettings.DriveRS485Address = string.Empty;
                    AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
                }


                // The motor check between NV0 and NV1 is skipped while a download or upload is in
                // progress.
                if (!(AppState.IsDownloading || AppState.IsUploading))
                {
                    CheckMotorBetweenNV0AndNV1(refreshMotorModel);
                }

                if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    // AC drives get the early-revision flags set unconditionally. IsLaterThan107A
                    // and the SSDC flags are not assigned in this branch and keep whatever value
                    // they had.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                    {
                        AppSettings.IsLaterThan102O = true;
                        AppSettings.IsLaterThan102R = true;
                        AppSettings.IsLaterThan102U = true;

                        AppSettings.IsLaterThan103AForSSMOr102XForSS = true;

                        AppSettings.IsLaterThan105A = strFIRMWARE_REV.ToUpper().CompareTo("A") >= 0;

                        AppSettings.IsLaterThan106A = strFIRMWARE_REV.ToUpper().CompareTo("A") >= 0;

                    }
                    else
                    {
                        // Each flag is a culture-sensitive comparison of the upper-cased revision
                        // string against a single letter, so its value depends only on how that
                        // string sorts against the letter.
                        AppSettings.IsLaterThan102O = strFIRMWARE_REV.ToUpper().CompareTo("O") >= 0;
                        AppSettings.IsLaterThan102R = strFIRMWARE_REV.ToUpper().CompareTo("R") >= 0;
                        AppSettings.IsLaterThan102U = strFIRMWARE_REV.ToUpper().CompareTo("U") >= 0;

                        AppSettings.IsLaterThan105A = strFIRMWARE_REV.ToUpper().CompareTo("A") >= 0;

                        AppSettings.IsLaterThan106A = strFIRMWARE_REV.ToUpper().CompareTo("A") >= 0;
                        AppSettings.IsLaterThan107A = strFIRMWARE_REV.ToUpper().CompareTo("A") >= 0;

                        // The threshold for this flag depends on whether the model is integrated:
                        // D for integrated models, G otherwise.
                        if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                        {
                            AppSettings.IsLaterThan103AForSSMOr102XForSS = strFIRMWARE_REV.ToUpper().CompareTo("D") >= 0;
                        }
                        else
                        {
                            AppSettings.IsLaterThan103AForSSMOr102XForSS = strFIRMWARE_REV.ToUpper().CompareTo("G") >= 0;
                        }

                        AppSettings.Is_SSDC_EC_Than_110J = strFIRMWARE_REV.ToUpper().CompareTo("J") >= 0;

                        AppSettings.Is_SSDC_EC_H_Than_120H = strFIRMWARE_REV.ToUpper().CompareTo("H") >= 0;

                        // Unlike the flags above, this one uses a case-sensitive equality test on
                        // the revision string, without upper-casing.
                        AppSettings.Is_SSDC_CAN_Equal_110v = (strFIRMWARE_REV.Equals("v"));
                    }
                }
                else
                {
                    // Step drives set a separate family of flags. SetDrive2TestMode reads
                    // Is_STF_DSP83789_QNeedTestMode to decide whether to act.
                    AppSettings.IsSTFLaterThan100H = strFIRMWARE_REV.ToUpper().CompareTo("H") >= 0;
                    AppSettings.IsSTF_USB2SerialPort = (strFIRMWARE_REV.ToUpper().CompareTo("N") >= 0);
                    AppSettings.Is_STF_DSP83789_QNeedTestMode = (strFIRMWARE_REV.ToUpper().CompareTo("Q") >= 0);
                    // For 4-axis EtherCAT drives the three flags split the revision range: TP only
                    // in [O, P), axis-used support only in [P, Q), and X7 emergency stop from Q
                    // on, so at most one of them is true.
                    if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR == 4 && AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        AppSettings.Is_STF4X_LaterThan210O_TP = (strFIRMWARE_REV.ToUpper().CompareTo("O") >= 0 && strFIRMWARE_REV.ToUpper().CompareTo("P") < 0);
                        AppSettings.Is_STF4X_LaterThan210P_Support_AxisUsedOrNot = (strFIRMWARE_REV.ToUpper().CompareTo("P") >= 0 && strFIRMWARE_REV.ToUpper().CompareTo("Q") < 0);
                        AppSettings.Is_STF4X_LaterThan210Q_Support_X7EmgStop = strFIRMWARE_REV.ToUpper().CompareTo("Q") >= 0;
                    }
                    else if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR == 2 && AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        AppSettings.Is_STF2X_LaterThan220f_TP = strFIRMWARE_REV.ToUpper().CompareTo("f") >= 0;
                        // For 2-axis EtherCAT drives, axis-used support holds only in [F, G), and
                        // X7 emergency stop holds from G on.
                        AppSettings.Is_STF2X_LaterThan210F_Support_AxisUsedOrNot = strFIRMWARE_REV.ToUpper().CompareTo("F") >= 0 && strFIRMWARE_REV.ToUpper().CompareTo("G") < 0;
                        AppSettings.Is_STF2X_LaterThan210G_Support_X7EmgStop = strFIRMWARE_REV.ToUpper().CompareTo("G") >= 0;
                    }
                    else
                    {
                        // Step drives that fit neither case clear all six EtherCAT flags, so
                        // values left from a previously connected drive do not carry over.
                        AppSettings.Is_STF4X_LaterThan210O_TP = false;
                        AppSettings.Is_STF2X_LaterThan220f_TP = false;
                        AppSettings.Is_STF4X_LaterThan210P_Support_AxisUsedOrNot = false;
                        AppSettings.Is_STF2X_LaterThan210F_Support_AxisUsedOrNot = false;
                        AppSettings.Is_STF4X_LaterThan210Q_Support_X7EmgStop = false;
                        AppSettings.Is_STF2X_LaterThan210G_Support_X7EmgStop = false;
                    }
                }


                // The connected state is set only after model selection and all flag updates have
                // finished.
                AppState.DriveIsConnected = true;
                btn_Connect.Enabled = false;

                // Baud rate and sampling edge settings are adjusted only when DataSyn is off, and
                // only for non-Ethernet connections to drives that are not step drives.
                if (!AppSettings.DataSyn)
                {
                    if (!(uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet))
                    {
                        if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                        {
                            // DriveIsConnected was set true just above, so this visibility follows
                            // PowerUpBaudRateConfigurable_YN and IsLaterThan102O.
                            baudRateControl.BaudRateVisible = AppSettings.CurrentSelectedDriveModelInfo.PowerUpBaudRateConfigurable_YN && (AppSettings.IsLaterThan102O || !AppState.DriveIsConnected);

                            if (!AppSettings.IsLaterThan102O)
                            {
                                // Before revision O the baud rate is written with BD in all three
                                // parameter sets, and the sampling edge control uses SamplingEdge.
                                AppSettings.CurrentAixsDownloadData.BAUDRATE.SCLCommand = "BD";
                                AppSettings.CurrentAxisUIData.BAUDRATE.SCLCommand = "BD";
                                AppSettings.CurrentAxisOtherDownloadDataTemp.BAUDRATE.SCLCommand = "BD";

                                // When the enum type of sampleEdgeControl changes, its value is carried
                                // over by name. A name not defined in the new enum falls back to
                                // RisingEdge.
                                if (sampleEdgeControl.EnumSampleEdge != typeof(SamplingEdge))
                                {
                                    string strEnum = sampleEdgeControl.SampleEdge.ToString();
                                    // The value is looked up by its name in the current enum type
                                    // and kept as an integer. That integer is what gets cast to
                                    // the new type when the name also exists there.
                                    int iEnum = Convert.ToInt32(Enum.Parse(sampleEdgeControl.EnumSampleEdge, strEnum));
                                    sampleEdgeControl.EnumSampleEdge = typeof(SamplingEdge);
                                    if (Enum.IsDefined(typeof(SamplingEdge), strEnum))
                                    {
                                        sampleEdgeControl.SampleEdge = (SamplingEdge)iEnum;
                                    }
                                    else
                                    {
                                        sampleEdgeControl.SampleEdge = SamplingEdge.RisingEdge;
                                    }
                                }
                            }
                            else
                            {

                                // From revision O on, revisions before A use BDN and later ones
                                // use BD. The sampling edge control is switched to SamplingEdgeO
                                // by the same conversion as above.
                                if (!AppSettings.IsLaterThan105A)
                                {
                                    AppSettings.CurrentAixsDownloadData.BAUDRATE.SCLCommand = "BDN";
                                    AppSettings.CurrentAxisUIData.BAUDRATE.SCLCommand = "BDN";
                                    AppSettings.CurrentAxisOtherDownloadDataTemp.BAUDRATE.SCLCommand = "BDN";
                                }
                                else
                                {
                                    AppSettings.CurrentAixsDownloadData.BAUDRATE.SCLCommand = "BD";
                                    AppSettings.CurrentAxisUIData.BAUDRATE.SCLCommand = "BD";
                                    AppSettings.CurrentAxisOtherDownloadDataTemp.BAUDRATE.SCLCommand = "BD";
                                }

                                if (sampleEdgeControl.EnumSampleEdge != typeof(SamplingEdgeO))
                                {
                                    string strEnum = sampleEdgeControl.SampleEdge.ToString();
                                    int iEnum = Convert.ToInt32(Enum.Parse(sampleEdgeControl.EnumSampleEdge, strEnum));
                                    sampleEdgeControl.EnumSampleEdge = typeof(SamplingEdgeO);
                                    if (Enum.IsDefined(typeof(SamplingEdgeO), strEnum))
                                    {
                                        sampleEdgeControl.SampleEdge = (SamplingEdgeO)iEnum;
                                    }
                                    else
                                    {
                                        sampleEdgeControl.SampleEdge = SamplingEdgeO.RisingEdge;
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
                checkDriveInProgress = false;
            }
            catch (Exception ex)
            {
                // Any exception during the check clears the flag and is shown to the user with its
                // message and stack trace. Connection state is left as it was at the point of
                // failure.
                checkDriveInProgress = false;
                MessageBox.Show("CheckDrive 出错:" + ex.Message + ex.StackTrace);
            }
        }

        /// <summary>   This method is used to set drive to test mode, if drive has been set to test mode, no action will be performed. </summary>
        public void SetDrive2TestMode()
        {
            // Acts only for drives that CheckDrive flagged as needing test mode.
            if (!AppSettings.Is_STF_DSP83789_QNeedTestMode)
                return;
            // The input buffer is discarded before the already-in-test-mode check, so it is
            // cleared even when nothing else is sent.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            if (AppSettings.DriveIsInTestMode)
                return;
            // Three commands are sent, each followed by a fixed pause, and their replies are not
            // checked. The flag is set afterwards so later calls return early; nothing in this
            // method clears it again.
            CommunicationHelper.ExecuteSCLCommand("A2F142", 50);
            Thread.Sleep(250);
            CommunicationHelper.ExecuteSCLCommand("CD", 50);
            Thread.Sleep(100);
            CommunicationHelper.ExecuteSCLCommand("A2F15A", 50);
            Thread.Sleep(250);
            AppSettings.DriveIsInTestMode = true;
        }

        /// <summary>   Waits for the reconnect thread to stop. </summary>
        /// <param name="timeMax">  The time maximum. </param>
        private void WaitReconnectThreadStop(int timeMax)
        {
            // Returns at once when no reconnect thread has been created.
            if (reconnectThread != null)
            {
                Stopwatch sw = Stopwatch.StartNew();

                // The flag stays raised only for the duration of the wait and is lowered
                // afterwards, whether the thread ended or the timeout passed.
                m_ReconnectThreadStopped = true;

                while (reconnectThread.IsAlive)
                {
                    // Gives up after timeMax milliseconds, in which case the thread may still be
                    // running.
                    if (sw.ElapsedMilliseconds > timeMax)
                        break;

                    Thread.Sleep(1);

                    // Pending window messages are processed every millisecond, so a caller on the
                    // UI thread keeps the form responsive while waiting.
                    Application.DoEvents();
                }

                m_ReconnectThreadStopped = false;
            }
        }

        /// <summary>   Starts a heart beat thread. </summary>
        public void StartHeartBeatThread()
        {
            // Each call creates and starts a new thread; it does not check for one that is already
            // running.
            heartBeatThread = new Thread(this._HeartBeatThread);
            heartBeatThread.Name = "HB";
            heartBeatThread.Start();
        }

        /// <summary>   Sends a heart beat to the connected drive once a second. </summary>
        public void _HeartBeatThread()
        {
            for (; ; )
            {
                // The stop flag is checked once per pass, so stopping can take up to about a
                // second plus the time of one command.
                if (m_bStoppingHeartBeatThread)
                {
                    return;
                }

                // While no drive is connected, or heartbeats are switched off, the loop only
                // sleeps.
                if (!AppState.DriveIsConnected || AppSettings.HeartBeatOff)
                {
                    Thread.Sleep(1000);
                }
                else
                {
                    // For drives with more than one axis, an empty RS485 address is replaced by 00
                    // before sending.
                    if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
                    {
                        if (string.IsNullOrEmpty(AppSettings.CurrentCommunicationWrapper.RS485Address))
                        {
                            AppSettings.CurrentCommunicationWrapper.RS485Address = "00";
                        }
                    }
                    // One retry is made when the reply is empty; the reply is not otherwise used.
                    string strInput = CommunicationHelper.ExecuteSCLCommandWithData("#", "HB", 50);

                    if (strInput.Length == 0)
                    {
                        strInput = CommunicationHelper.ExecuteSCLCommandWithData("#", "HB", 50);
                    }

                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>   Restarts the reconnect thread. </summary>
        private void RestartReconnectThread()
        {
            // Restarts are serialised on m_ReconnectObject. A caller that cannot get the lock
            // within 2 seconds returns without restarting.
            if (!Monitor.TryEnter(m_ReconnectObject, 2000))
            {
                return;
            }

            try
            {
                try
                {
                    // The old thread gets up to one second to end before it is aborted. Any
                    // exception from Abort, including the one raised when no thread exists yet, is
                    // ignored, so a new thread is still started.
                    WaitReconnectThreadStop(1000);
                    try
                    {
                        reconnectThread.Abort();
                    }
                    catch
                    {
                        ;
                    }

                    // The new thread runs CheckDriveLoop. Any failure while creating or starting
                    // it is swallowed, and the finally block releases the lock in every case.
                    reconnectThread = new Thread(CheckDriveLoop);
                    reconnectThread.Name = "RECONNECT";
                    reconnectThread.Start();
                }
                catch (Exception)
                {

                }
            }
            finally
            {
                Monitor.Exit(m_ReconnectObject);
            }
        }

        /// <summary>   Queries the drive mode and clears the drive communication buffer when required. </summary>
        private void PollDriveResponse()
        {
            // Sends ?PR MD and expects a reply tagged MD. A reply that is not exactly four
            // characters long triggers one retry.
            string rec = CommunicationHelper.ExecuteSCLCommandWithData("?PR MD", "MD", 50);
            if (!(rec.Length == 4))
            {
                rec = CommunicationHelper.ExecuteSCLCommandWithData("?PR MD", "MD", 50);
            }
            // When the reply begins with AD the drive is sent CDC; any other reply, including an
            // empty one, sends nothing more.
            if (rec.StartsWith("AD"))
            {
                CommunicationHelper.ExecuteSCLCommand("CDC", 50);
            }
            Thread.Sleep(1);
        }
    }
}
#pragma warning restore		1591
