/*
 * Runs the main form's connection cycle and its IO settings display. The Connect button closes and
 * reopens the shared communication wrapper over Ethernet or serial, then restarts the reconnect
 * thread. That thread's loop marshals CheckDrive onto the UI thread until a drive answers, then
 * polls it, pausing 200 ms between passes. When a drive model row is chosen from DriveModelTable,
 * its IO layout goes to inputOutputHelper, whose flags decide which docked IO page is shown and
 * bound. Work-mode and AutoExecuteQProgram changes rebind the visible page, and closing sets the
 * stop flags.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region 线程

        private Thread heartBeatThread;
        private Thread reconnectThread;
        /// <summary>
        /// Set by both OnFormClosing and Dispose. It is volatile so that a write on the UI thread
        /// is seen by another thread without a lock.
        /// </summary>
        private volatile bool m_bStoppingHeartBeatThread;
        /// <summary>
        /// Loop condition of CheckDriveLoop; OnFormClosing sets it only after its wait call
        /// returns.
        /// </summary>
        private volatile bool m_ReconnectThreadStopped;
        private readonly object m_ReconnectObject = new object();
        private bool checkDriveInProgress;

        #endregion

        public MainForm()
        {
            AppSettings.LoadData();
            InitializeComponent();
            inputOutputHelper = new InputOutputControlHelper();
            // The items are the boxed enum values themselves, in declaration order, which is what
            // the WorkMode getter casts back.
            foreach (object workMode in Enum.GetValues(typeof(WorkModeForAll)))
            {
                cmb_WorkMode.Items.Add(workMode);
            }
            // The SelectedIndexChanged handler is already wired by InitializeComponent, so this
            // raises it, and CANopen enablement matches the first mode from the start.
            cmb_WorkMode.SelectedIndex = 0;
            sampleEdgeControl.EnumSampleEdge = typeof(SamplingEdge);
            sampleEdgeControl.SampleEdge = SamplingEdge.RisingEdge;
            // Called directly with null arguments, which the handlers ignore, so each explanation
            // label matches its checkbox's initial state.
            chbAdditionalFaultInformation_CheckedChanged(null, null);
            chbMotionOutputInformation_CheckedChanged(null, null);
            StartHeartBeatThread();
        }

        /// <summary>
        /// 用户选择的工作模式
        /// </summary>
        public WorkModeForAll WorkMode
        {
            // Unboxes SelectedItem. With no selection, casting null to the enum throws, so an item
            // must be selected; the constructor starts with index 0.
            get { return (WorkModeForAll)cmb_WorkMode.SelectedItem; }
            set { cmb_WorkMode.SelectedItem = value; }
        }

        #region 连接驱动器

        private void btn_Connect_Click(object sender, EventArgs e)
        {
            bool opened;
            // Any open link is closed first, so a second click replaces the connection instead of
            // adding one.
            AppSettings.CurrentCommunicationWrapper.Close();
            if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
            {
                opened = AppSettings.CurrentCommunicationWrapper.OpenEthernet(uc_CommunicationSettingsMSeries.IPAddress, uc_CommunicationSettingsMSeries.PortNumber);
            }
            else
            {
                // The serial path takes only the port name from the settings control; the second
                // argument is the fixed 9600.
                opened = AppSettings.CurrentCommunicationWrapper.OpenSerial(uc_CommunicationSettingsMSeries.SerialPortName, 9600);
            }
            // On failure the wrapper's ErrorMessage is shown and nothing else changes: the
            // address, the test-mode flag and the reconnect thread are left as they were.
            if (!opened)
            {
                MessageBox.Show(AppSettings.CurrentCommunicationWrapper.ErrorMessage);
                return;
            }
            // The same address is written to AppSettings and to the wrapper, so both agree before
            // RestartReconnectThread is called.
            AppSettings.DriveRS485Address = uc_CommunicationSettingsMSeries.RS485Address;
            AppSettings.CurrentCommunicationWrapper.RS485Address = uc_CommunicationSettingsMSeries.RS485Address;
            AppSettings.DriveIsInTestMode = false;
            RestartReconnectThread();
        }

        /// <summary>
        /// 未连接时查找驱动器，连接后轮询驱动器
        /// </summary>
        private void CheckDriveLoop()
        {
            while (!m_ReconnectThreadStopped)
            {
                try
                {
                    // Control.Invoke blocks this worker until CheckDrive finishes on the UI
                    // thread, so detection passes never overlap.
                    if (!AppState.DriveIsConnected)
                    {
                        // 固件标志在选择型号之后才读出，连接后按这些标志重新绑定 IO 页面
                        Invoke(new Action(() =>
                        {
                            CheckDrive(true, true);
                            if (AppState.DriveIsConnected)
                            {
                                BindIoSettingsByVisibleLayout();
                            }
                        }));
                    }
                    else
                    {
                        PollDriveResponse();
                    }
                }
                catch (Exception)
                {
                    return;
                }
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Clears the three drive text boxes and re-enables Connect. It touches controls, so it
        /// must run on the UI thread.
        /// </summary>
        private void OnDriveConnectionLost()
        {
            txt_FirmwareRev.Text = string.Empty;
            txt_DriveModel.Text = string.Empty;
            txt_Motor.Text = string.Empty;
            btn_Connect.Enabled = true;
        }

        /// <summary>
        /// 按型号号与共轴型号号在驱动器型号表中选择驱动器型号；表中没有时返回 false
        /// </summary>
        private bool SetDriveModelNo(int driveModelNo, int driveAxisSharedModelNo, bool refreshDriveModel)
        {
            // Example: model 12 with shared model 0 gives the filter "DriveModelNo=12 and
            // DriveAxisSharedModelNo=0". Only the first matching row is used, and any further
            // duplicates are ignored.
            string filter = string.Format("DriveModelNo={0} and DriveAxisSharedModelNo={1}", driveModelNo, driveAxisSharedModelNo);
            DataRow[] rows = AppSettings.DriveModelTable.Select(filter);
            if (rows.Length == 0)
            {
                // A miss also clears the previous selection, so the WorkMode and
                // AutoExecuteQProgram handlers then skip binding.
                AppSettings.CurrentSelectedDriveModelInfo = null;
                return false;
            }
            AppSettings.CurrentSelectedDriveModelInfo = new DriveModelInfo(rows[0]);
            // The layout is set on inputOutputHelper before showing and binding, because page
            // visibility is read from its flags.
            if (refreshDriveModel)
            {
                txt_DriveModel.Text = AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID;
                inputOutputHelper.SetVisibleLayout(AppSettings.CurrentSelectedDriveModelInfo.IOLayout);
                ShowIoSettingsByVisibleLayout();
                BindIoSettingsByVisibleLayout();
            }
            return true;
        }

        /// <summary>
        /// 读驱动器两个非易失存储区（NV0、NV1）中的电机型号，需要时刷新显示；两者不同时都显示
        /// </summary>
        private void CheckMotorBetweenNV0AndNV1(bool refreshMotorModel)
        {
            if (!refreshMotorModel)
            {
                return;
            }
            string motorNV0 = CommunicationHelper.ExecuteSCLCommandWithData("?MN0", "MN0", 50);
            string motorNV1 = CommunicationHelper.ExecuteSCLCommandWithData("?MN1", "MN1", 50);
            // Example: "A" from both areas shows "A"; "A" and "B" show "A / B", with NV0 first.
            if (motorNV0 == motorNV1)
            {
                txt_Motor.Text = motorNV0;
            }
            else
            {
                txt_Motor.Text = motorNV0 + " / " + motorNV1;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            m_bStoppingHeartBeatThread = true;
            WaitReconnectThreadStop(2000);
            m_ReconnectThreadStopped = true;
            base.OnFormClosing(e);
        }

        #endregion

        #region 界面

        /// <summary>
        /// 显示 inputOutputHelper 标志对应的 IO 设置页面
        /// </summary>
        private void ShowIoSettingsByVisibleLayout()
        {
            // Each page's Visible copies one helper flag. All pages dock-fill the same group box,
            // so more than one true flag would stack pages in one area. A new page needs a line
            // here plus its designer entry.
            ioSettings2X1Y.Visible = inputOutputHelper.IOSettings2X1Y_STFVisible;
            ioSettings2X2Y.Visible = inputOutputHelper.IOSettings2X2Y_STF4XC_Visible;
            formIOSettings3X1Y.Visible = inputOutputHelper.IOSettings3X1YVisible;
            formIOSettings3X1Y_TSMX08.Visible = inputOutputHelper.IOSettings3X1Y_TSMX08_Visible;
            formIOSettings3X2Y_TSMX08_STD.Visible = inputOutputHelper.IOSettings3X2Y_TSMX08_STD_Visible;
            formIOSettings4X2Y.Visible = inputOutputHelper.IOSettings4X2YVisible;
            formIOSettings4X2Y_CSM.Visible = inputOutputHelper.IOSettings4X2Y_CSM_Visible;
            formIOSettings4X3Y.Visible = inputOutputHelper.IOSettings4X3YVisible;
            formIOSettings5X3Y.Visible = inputOutputHelper.IOSettings5X3YVisible;
            ioSettings6X3Y.Visible = inputOutputHelper.IOSettings6X3YVisible;
            formIOSettings8X4Y.Visible = inputOutputHelper.IOSettings8X4YVisible;
            formIOSettings6X2Y_SS.Visible = inputOutputHelper.IOSettings6X2Y_SSVisible;
            formIOSettings8X4Y_SS.Visible = inputOutputHelper.IOSettings8X4Y_SSVisible;
            formIOSettings8X4Y_SSDC.Visible = inputOutputHelper.IOSettings8X4Y_SSDCVisible;
            formIOSettings8X4Y_TSMX.Visible = inputOutputHelper.IOSettings8X4Y_TSMX_Visible;
            formIOSettings8X4Y_SSDC_SimpleIO.Visible = inputOutputHelper.IOSettings8X4Y_SSDC_SimpleIOVisible;
            formIOSettings8X4Y_SSDCNano.Visible = inputOutputHelper.IOSettings8X4Y_SSDCNano_Visible;
            formIOSettings4X3Y_SSDC.Visible = inputOutputHelper.IOSettings4X3Y_SSDCVisible;
            ioSettings8X4Y_STF.Visible = inputOutputHelper.IOSettings8X4Y_STFVisible;
            inputSettings5X2Y.Visible = inputOutputHelper.IOSettings5X2Y_STFVisible;
            inputSettings5X3Y.Visible = inputOutputHelper.IOSettings5X3Y_STF4AxisVisible;
            inputSettings3X2Y.Visible = inputOutputHelper.IOSettings3X2Y_STF4AxisVisible;
            // Control and flag names differ in some pairs: ioSettingsSsdc8X4Y follows
            // IOSettings5X2Y_SSDCJ_Visible, and ioSettingsSsdc4Axis follows
            // IOSettings5X3Y_SSDC4Axis_Visible.
            ioSettingsSsdc8X4Y.Visible = inputOutputHelper.IOSettings5X2Y_SSDCJ_Visible;
            formIOSettings3X1Y_STF_6X_SX.Visible = inputOutputHelper.IOSettings3X1Y_STF6X_SX_Visible;
            formIOSettings8X4Y_ForNewTXM34.Visible = inputOutputHelper.IOSettings8X4Y_ForNewTXM34_Visible;
            formIOSettings2X0Y_TSMX17_MY.Visible = inputOutputHelper.IOSettings2X0Y_TSMX17_MY_Visible;
            formIOSettings3X0Y_TSMX24_MY.Visible = inputOutputHelper.IOSettings3X0Y_TSMX24_MY_Visible;
            ioSettingsSsdc4Axis.Visible = inputOutputHelper.IOSettings5X3Y_SSDC4Axis_Visible;
        }

        private void cmb_WorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CANopen enablement is refreshed first; binding runs only once a drive model has been
            // selected.
            DisplaySoftwaySetting(null, null);
            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                BindIoSettingsByVisibleLayout();
            }
        }

        private void baudRateControl_AutoExecuteQProgramChanged(object sender, EventArgs e)
        {
            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                BindIoSettingsByVisibleLayout();
            }
        }

        private void chbAdditionalFaultInformation_CheckedChanged(object sender, EventArgs e)
        {
            lblAdditionalFaultInformation.Visible = chbAdditionalFaultInformation.Checked;
        }

        private void chbMotionOutputInformation_CheckedChanged(object sender, EventArgs e)
        {
            lblMotionOutputInformation.Visible = chbMotionOutputInformation.Checked;
        }

        /// <summary>
        /// 按工作模式显示软件设置：CANopen 设置只在 CANopen 模式下可用
        /// </summary>
        private void DisplaySoftwaySetting(object sender, EventArgs e)
        {
            // Example: selecting CANopen enables the control, and every other mode disables it.
            canOpenControlMode.Enabled = WorkMode == WorkModeForAll.CANopen;
        }

        #endregion
    }
}
