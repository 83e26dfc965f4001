namespace ELLATRO.SSQuickTuner.AppMain
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            m_bStoppingHeartBeatThread = true;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.uc_CommunicationSettingsMSeries = new ELLATRO.SSQuickTuner.AppMain.UserControls.CommunicationSettingsLite();
            this.btn_Connect = new System.Windows.Forms.Button();
            this.lbl_FirmwareRev = new System.Windows.Forms.Label();
            this.txt_FirmwareRev = new System.Windows.Forms.TextBox();
            this.lbl_DriveModel = new System.Windows.Forms.Label();
            this.txt_DriveModel = new System.Windows.Forms.TextBox();
            this.lbl_Motor = new System.Windows.Forms.Label();
            this.txt_Motor = new System.Windows.Forms.TextBox();
            this.lbl_WorkMode = new System.Windows.Forms.Label();
            this.cmb_WorkMode = new System.Windows.Forms.ComboBox();
            this.chk_UseModbus = new System.Windows.Forms.CheckBox();
            this.baudRateControl = new ELLATRO.SSQuickTuner.AppMain.UserControls.BaudRateControl();
            this.canOpenControlMode = new ELLATRO.SSQuickTuner.AppMain.UserControls.CANopenControl();
            this.sampleEdgeControl = new ELLATRO.SSQuickTuner.AppMain.UserControls.SampleEdgeControl();
            this.mainGroupBox = new ELLATRO.WinControl.MyGroupBox();
            this.ioSettings2X1Y = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.ioSettings2X2Y = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings3X1Y = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings3X1Y_TSMX08 = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings3X2Y_TSMX08_STD = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings4X2Y = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings4X2Y_CSM = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings4X3Y = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings5X3Y = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.ioSettings6X3Y = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings8X4Y = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings6X2Y_SS = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings8X4Y_SS = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings8X4Y_SSDC = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings8X4Y_TSMX = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings8X4Y_SSDC_SimpleIO = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings8X4Y_SSDCNano = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings4X3Y_SSDC = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.ioSettings8X4Y_STF = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.inputSettings5X2Y = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.inputSettings5X3Y = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.inputSettings3X2Y = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.ioSettingsSsdc8X4Y = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings3X1Y_STF_6X_SX = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings8X4Y_ForNewTXM34 = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings2X0Y_TSMX17_MY = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.formIOSettings3X0Y_TSMX24_MY = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.ioSettingsSsdc4Axis = new ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl();
            this.chbAdditionalFaultInformation = new System.Windows.Forms.CheckBox();
            this.lblAdditionalFaultInformation = new System.Windows.Forms.Label();
            this.chbMotionOutputInformation = new System.Windows.Forms.CheckBox();
            this.lblMotionOutputInformation = new System.Windows.Forms.Label();
            this.mainGroupBox.SuspendLayout();
            this.SuspendLayout();
            //
            // uc_CommunicationSettingsMSeries
            //
            this.uc_CommunicationSettingsMSeries.Location = new System.Drawing.Point(10, 10);
            this.uc_CommunicationSettingsMSeries.Name = "uc_CommunicationSettingsMSeries";
            //
            // btn_Connect
            //
            this.btn_Connect.Location = new System.Drawing.Point(10, 166);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new System.Drawing.Size(120, 28);
            this.btn_Connect.Tag = "ResMainForm_Connect";
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
            //
            // lbl_FirmwareRev, txt_FirmwareRev
            //
            this.lbl_FirmwareRev.Location = new System.Drawing.Point(10, 206);
            this.lbl_FirmwareRev.Size = new System.Drawing.Size(100, 20);
            this.lbl_FirmwareRev.Tag = "ResMainForm_FirmwareRev";
            this.txt_FirmwareRev.Location = new System.Drawing.Point(120, 204);
            this.txt_FirmwareRev.Name = "txt_FirmwareRev";
            this.txt_FirmwareRev.ReadOnly = true;
            this.txt_FirmwareRev.Size = new System.Drawing.Size(200, 20);
            //
            // lbl_DriveModel, txt_DriveModel
            //
            this.lbl_DriveModel.Location = new System.Drawing.Point(10, 234);
            this.lbl_DriveModel.Size = new System.Drawing.Size(100, 20);
            this.lbl_DriveModel.Tag = "ResMainForm_DriveModel";
            this.txt_DriveModel.Location = new System.Drawing.Point(120, 232);
            this.txt_DriveModel.Name = "txt_DriveModel";
            this.txt_DriveModel.ReadOnly = true;
            this.txt_DriveModel.Size = new System.Drawing.Size(200, 20);
            //
            // lbl_Motor, txt_Motor
            //
            this.lbl_Motor.Location = new System.Drawing.Point(10, 262);
            this.lbl_Motor.Size = new System.Drawing.Size(100, 20);
            this.lbl_Motor.Tag = "ResMainForm_Motor";
            this.txt_Motor.Location = new System.Drawing.Point(120, 260);
            this.txt_Motor.Name = "txt_Motor";
            this.txt_Motor.ReadOnly = true;
            this.txt_Motor.Size = new System.Drawing.Size(200, 20);
            //
            // lbl_WorkMode, cmb_WorkMode
            //
            this.lbl_WorkMode.Location = new System.Drawing.Point(10, 292);
            this.lbl_WorkMode.Size = new System.Drawing.Size(100, 20);
            this.lbl_WorkMode.Tag = "ResMainForm_WorkMode";
            this.cmb_WorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_WorkMode.Location = new System.Drawing.Point(120, 288);
            this.cmb_WorkMode.Name = "cmb_WorkMode";
            this.cmb_WorkMode.Size = new System.Drawing.Size(200, 21);
            this.cmb_WorkMode.SelectedIndexChanged += new System.EventHandler(this.cmb_WorkMode_SelectedIndexChanged);
            //
            // chk_UseModbus
            //
            this.chk_UseModbus.Location = new System.Drawing.Point(10, 318);
            this.chk_UseModbus.Name = "chk_UseModbus";
            this.chk_UseModbus.Size = new System.Drawing.Size(200, 22);
            this.chk_UseModbus.Tag = "ResMainForm_UseModbus";
            //
            // baudRateControl
            //
            this.baudRateControl.Location = new System.Drawing.Point(10, 344);
            this.baudRateControl.Name = "baudRateControl";
            this.baudRateControl.AutoExecuteQProgramChanged += new System.EventHandler(this.baudRateControl_AutoExecuteQProgramChanged);
            //
            // canOpenControlMode
            //
            this.canOpenControlMode.Location = new System.Drawing.Point(10, 412);
            this.canOpenControlMode.Name = "canOpenControlMode";
            //
            // sampleEdgeControl
            //
            this.sampleEdgeControl.Location = new System.Drawing.Point(10, 512);
            this.sampleEdgeControl.Name = "sampleEdgeControl";
            //
            // mainGroupBox
            //
            this.mainGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ioSettings2X1Y,
            this.ioSettings2X2Y,
            this.formIOSettings3X1Y,
            this.formIOSettings3X1Y_TSMX08,
            this.formIOSettings3X2Y_TSMX08_STD,
            this.formIOSettings4X2Y,
            this.formIOSettings4X2Y_CSM,
            this.formIOSettings4X3Y,
            this.formIOSettings5X3Y,
            this.ioSettings6X3Y,
            this.formIOSettings8X4Y,
            this.formIOSettings6X2Y_SS,
            this.formIOSettings8X4Y_SS,
            this.formIOSettings8X4Y_SSDC,
            this.formIOSettings8X4Y_TSMX,
            this.formIOSettings8X4Y_SSDC_SimpleIO,
            this.formIOSettings8X4Y_SSDCNano,
            this.formIOSettings4X3Y_SSDC,
            this.ioSettings8X4Y_STF,
            this.inputSettings5X2Y,
            this.inputSettings5X3Y,
            this.inputSettings3X2Y,
            this.ioSettingsSsdc8X4Y,
            this.formIOSettings3X1Y_STF_6X_SX,
            this.formIOSettings8X4Y_ForNewTXM34,
            this.formIOSettings2X0Y_TSMX17_MY,
            this.formIOSettings3X0Y_TSMX24_MY,
            this.ioSettingsSsdc4Axis});
            this.mainGroupBox.Location = new System.Drawing.Point(360, 10);
            this.mainGroupBox.Name = "mainGroupBox";
            this.mainGroupBox.Size = new System.Drawing.Size(590, 380);
            this.mainGroupBox.Tag = "ResMainForm_IOSettings";
            foreach (System.Windows.Forms.Control ioSettings in this.mainGroupBox.Controls)
            {
                ioSettings.Dock = System.Windows.Forms.DockStyle.Fill;
                ioSettings.Visible = false;
            }
            //
            // chbAdditionalFaultInformation, lblAdditionalFaultInformation
            //
            this.chbAdditionalFaultInformation.Location = new System.Drawing.Point(360, 400);
            this.chbAdditionalFaultInformation.Name = "chbAdditionalFaultInformation";
            this.chbAdditionalFaultInformation.Size = new System.Drawing.Size(590, 22);
            this.chbAdditionalFaultInformation.Tag = "ResMainForm_AdditionalFaultInformation";
            this.chbAdditionalFaultInformation.CheckedChanged += new System.EventHandler(this.chbAdditionalFaultInformation_CheckedChanged);
            this.lblAdditionalFaultInformation.Location = new System.Drawing.Point(380, 424);
            this.lblAdditionalFaultInformation.Size = new System.Drawing.Size(570, 20);
            this.lblAdditionalFaultInformation.Tag = "ResMainForm_AdditionalFaultInformationText";
            //
            // chbMotionOutputInformation, lblMotionOutputInformation
            //
            this.chbMotionOutputInformation.Location = new System.Drawing.Point(360, 450);
            this.chbMotionOutputInformation.Name = "chbMotionOutputInformation";
            this.chbMotionOutputInformation.Size = new System.Drawing.Size(590, 22);
            this.chbMotionOutputInformation.Tag = "ResMainForm_MotionOutputInformation";
            this.chbMotionOutputInformation.CheckedChanged += new System.EventHandler(this.chbMotionOutputInformation_CheckedChanged);
            this.lblMotionOutputInformation.Location = new System.Drawing.Point(380, 474);
            this.lblMotionOutputInformation.Size = new System.Drawing.Size(570, 20);
            this.lblMotionOutputInformation.Tag = "ResMainForm_MotionOutputInformationText";
            //
            // MainForm
            //
            this.ClientSize = new System.Drawing.Size(960, 560);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.uc_CommunicationSettingsMSeries, this.btn_Connect, this.lbl_FirmwareRev, this.txt_FirmwareRev,
            this.lbl_DriveModel, this.txt_DriveModel, this.lbl_Motor, this.txt_Motor, this.lbl_WorkMode, this.cmb_WorkMode,
            this.chk_UseModbus, this.baudRateControl, this.canOpenControlMode, this.sampleEdgeControl, this.mainGroupBox,
            this.chbAdditionalFaultInformation, this.lblAdditionalFaultInformation, this.chbMotionOutputInformation, this.lblMotionOutputInformation});
            this.Name = "MainForm";
            this.Tag = "ResMainForm_Text";
            this.mainGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ELLATRO.SSQuickTuner.AppMain.UserControls.CommunicationSettingsLite uc_CommunicationSettingsMSeries;
        private System.Windows.Forms.Button btn_Connect;
        private System.Windows.Forms.Label lbl_FirmwareRev;
        private System.Windows.Forms.TextBox txt_FirmwareRev;
        private System.Windows.Forms.Label lbl_DriveModel;
        private System.Windows.Forms.TextBox txt_DriveModel;
        private System.Windows.Forms.Label lbl_Motor;
        private System.Windows.Forms.TextBox txt_Motor;
        private System.Windows.Forms.Label lbl_WorkMode;
        private System.Windows.Forms.ComboBox cmb_WorkMode;
        private System.Windows.Forms.CheckBox chk_UseModbus;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.BaudRateControl baudRateControl;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.CANopenControl canOpenControlMode;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.SampleEdgeControl sampleEdgeControl;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl ioSettings2X1Y;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl ioSettings2X2Y;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings3X1Y;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings3X1Y_TSMX08;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings3X2Y_TSMX08_STD;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings4X2Y;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings4X2Y_CSM;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings4X3Y;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings5X3Y;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl ioSettings6X3Y;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings8X4Y;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings6X2Y_SS;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings8X4Y_SS;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings8X4Y_SSDC;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings8X4Y_TSMX;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings8X4Y_SSDC_SimpleIO;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings8X4Y_SSDCNano;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings4X3Y_SSDC;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl ioSettings8X4Y_STF;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl inputSettings5X2Y;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl inputSettings5X3Y;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl inputSettings3X2Y;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl ioSettingsSsdc8X4Y;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings3X1Y_STF_6X_SX;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings8X4Y_ForNewTXM34;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings2X0Y_TSMX17_MY;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl formIOSettings3X0Y_TSMX24_MY;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.IOSettingsControl ioSettingsSsdc4Axis;
        private System.Windows.Forms.CheckBox chbAdditionalFaultInformation;
        private System.Windows.Forms.Label lblAdditionalFaultInformation;
        private System.Windows.Forms.CheckBox chbMotionOutputInformation;
        private System.Windows.Forms.Label lblMotionOutputInformation;
    }
}
