/*
 * Fills the main form's I/O settings area for whichever I/O layout the helper reports as visible.
 * The method walks an ordered chain of layout flags. For the first flag that is set, it seeds a
 * fresh OtherConfigDataInfo from the selected drive model's StepDrive_YN and lets that layout's
 * Build method fill it by reference. It then runs the layout's input and output Bind methods and
 * hands the filled object to its Display methods. Whether or not a branch ran, the group box is
 * then passed to the global language helper, and any exception along the way is caught and shown
 * in a message box.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Source of every layout flag read below. It must be assigned before
        /// BindIoSettingsByVisibleLayout runs, because a null here throws on the first flag check
        /// and ends in the message box.
        /// </summary>
        private BLL.InputOutputControlHelper inputOutputHelper;
        /// <summary>
        /// Group box handed to the global language helper once the selected layout has been bound
        /// and displayed.
        /// </summary>
        private WinControl.MyGroupBox mainGroupBox;
        /// <summary>
        /// Picks at most one layout per call. Because the checks form an else-if chain, only the
        /// first set flag in this order is bound when several are set, so reordering branches
        /// changes which layout wins. If no flag is set, nothing is built or bound and only the
        /// language step runs.
        /// </summary>
        private void BindIoSettingsByVisibleLayout()
        {
            // The try covers the whole method. A failure inside any Build, Bind or Display call
            // stops the rest of that branch and also skips SetLanguage, leaving the controls as
            // they were after the last step that finished.
            try
            {
                // Every non-empty branch keeps the same order: construct, Build, bind inputs, bind
                // outputs, display inputs, display outputs. The Display calls receive configData
                // only after Build has filled it.
                if (inputOutputHelper.IOSettings2X1Y_STFVisible)
                {
                    // A new object is made on each call, seeded with StepDrive_YN of the drive
                    // model currently selected in AppSettings. If CurrentSelectedDriveModelInfo is
                    // null, this read throws and the catch below reports it.
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    // The object is passed by ref, so Build can fill it or replace it outright.
                    // The Display calls below read whichever instance the variable holds
                    // afterwards.
                    Build2X1Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref configData);
                    // This layout binds its inputs in a single call. Several other branches split
                    // input binding into two suffixed calls, such as _12 then _3, and all of them
                    // bind inputs before outputs.
                    BindInputOption2X1Y_STF_12();
                    BindOutputOption2X1Y_STF();
                    DisplayInputOption2X1Y_STF(configData);
                    DisplayOutputOption2X1Y_STF(configData);
                }
                else if (inputOutputHelper.IOSettings2X2Y_STF4XC_Visible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build2X2Y_STF4XC_IO_ConfigurationToOtherConfigDataInfo(ref configData);
                    BindInputOption2X2Y_STF4XC_12();
                    BindOutputOption2X2Y_STF4XC();
                    DisplayInputOption2X2Y_STF4XC(configData);
                    DisplayOutputOption2X2Y_STF4XC(configData);
                }
                else if (inputOutputHelper.IOSettings3X1YVisible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build3X1YIOConfigurationToOtherConfigDataInfo(ref configData);
                    BindInputOption3X1Y_12();
                    BindInputOption3X1Y_3();
                    BindOutputOption3X1Y();
                    DisplayInputOption3X1Y(configData);
                    DisplayOutputOption3X1Y(configData);
                }
                else if (inputOutputHelper.IOSettings3X1Y_TSMX08_Visible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build3X1Y_TSMX08_IO_ConfigurationToOtherConfigDataInfo(ref configData);
                    BindInputOption3X1Y_TSMX08_12();
                    BindInputOption3X1Y_TSMX08_3();
                    BindOutputOption3X1Y_TSMX08();
                    DisplayInputOption3X1Y_TSMX08(configData);
                    DisplayOutputOption3X1Y_TSMX08(configData);
                }
                else if (inputOutputHelper.IOSettings3X2Y_TSMX08_STD_Visible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build3X2Y_TSMX08_STD_IO_ConfigurationToOtherConfigDataInfo(ref configData);
                    BindInputOption3X2Y_TSMX08_STD_12();
                    BindInputOption3X2Y_TSMX08_STD_3();
                    BindOutputOption3X2Y_TSMX08_STD();
                    DisplayInputOption3X2Y_TSMX08_STD(configData);
                    DisplayOutputOption3X2Y_TSMX08_STD(configData);
                }
                else if (inputOutputHelper.IOSettings4X2YVisible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build4X2YIOConfigurationToOtherConfigDataInfo(ref configData);
                    BindInputOption4X2Y_12();
                    BindInputOption4X2Y_34();
                    BindOutputOption4X2Y();
                    DisplayInputOption4X2Y(configData);
                    DisplayOutputOption4X2Y(configData);
                }
                else if (inputOutputHelper.IOSettings4X2Y_CSM_Visible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build4X2Y_CSM_IOConfigurationToOtherConfigDataInfo(ref configData);
                    BindInputOption4X2Y_CSM_12();
                    BindInputOption4X2Y_CSM_34();
                    BindOutputOption4X2Y_CSM();
                    DisplayInputOption4X2Y_CSM(configData);
                    DisplayOutputOption4X2Y_CSM(configData);
                }
                else if (inputOutputHelper.IOSettings4X3YVisible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build4X3YIOConfigurationToOtherConfigDataInfo(ref configData);
                    BindInputOption4X3Y_12();
                    BindInputOption4X3Y_34();
                    BindOutputOption4X3Y();
                    DisplayInputOption4X3Y(configData);
                    DisplayOutputOption4X3Y(configData);
                }
                else if (inputOutputHelper.IOSettings5X3YVisible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build5X3YIOConfigurationToOtherConfigDataInfo(ref configData);
                    // 5X3Y binds its inputs through one call with no numbered suffix, unlike the
                    // neighbouring branches.
                    BindInputOption5X3Y();
                    BindOutputOption5X3Y();
                    DisplayInputOption5X3Y(configData);
                    DisplayOutputOption5X3Y(configData);
                }
                else if (inputOutputHelper.IOSettings6X3YVisible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build6X3YIOConfigurationToOtherConfigDataInfo(ref configData);
                    BindInputOption6X3Y_12();
                    // 6X3Y binds inputs as a _12 group and then a _3478 group. The only input
                    // Display call here is the _3478 variant.
                    BindInputOption6X3Y_3478();
                    BindOutputOption6X3Y();
                    DisplayInputOption6X3Y_3478(configData);
                    DisplayOutputOption6X3Y(configData);
                }
                else if (inputOutputHelper.IOSettings8X4YVisible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build8X4YIOConfigurationToOtherConfigDataInfo(ref configData);
                    // This branch, like the other 8X4Y branches except SSDCNano, binds inputs as a
                    // _12 group and then a _345678 group.
                    BindInputOption8X4Y_12();
                    BindInputOption8X4Y_345678();
                    BindOutputOption8X4Y();
                    DisplayInputOption8X4Y(configData);
                    DisplayOutputOption8X4Y(configData);
                }
                else if (inputOutputHelper.IOSettings6X2Y_SSVisible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build6X2Y_SSIOConfigurationToOtherConfigDataInfo(ref configData);
                    BindInputOption6X2Y_SS_12();
                    BindInputOption6X2Y_SS_3456();
                    BindOutputOption6X2Y_SS();
                    DisplayInputOption6X2Y_SS(configData);
                    DisplayOutputOption6X2Y_SS(configData);
                }
                else if (inputOutputHelper.IOSettings8X4Y_SSVisible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build8X4Y_SSIOConfigurationToOtherConfigDataInfo(ref configData);
                    BindInputOption8X4Y_SS_12();
                    BindInputOption8X4Y_SS_345678();
                    BindOutputOption8X4Y_SS();
                    DisplayInputOption8X4Y_SS(configData);
                    DisplayOutputOption8X4Y_SS(configData);
                }
                else if (inputOutputHelper.IOSettings8X4Y_SSDCVisible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build8X4Y_SSDC_IO_ConfigurationToOtherConfigDataInfo(ref configData);
                    BindInputOption8X4Y_SSDC_12();
                    BindInputOption8X4Y_SSDC_345678();
                    BindOutputOption8X4Y_SSDC();
                    DisplayInputOption8X4Y_SSDC(configData);
                    DisplayOutputOption8X4Y_SSDC(configData);
                }
                else if (inputOutputHelper.IOSettings8X4Y_TSMX_Visible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build8X4Y_TSMX_IO_ConfigurationToOtherConfigDataInfo(ref configData);
                    BindInputOption8X4Y_TSMX_12();
                    BindInputOption8X4Y_TSMX_345678();
                    BindOutputOption8X4Y_TSMX();
                    DisplayInputOption8X4Y_TSMX(configData);
                    DisplayOutputOption8X4Y_TSMX(configData);
                }
                else if (inputOutputHelper.IOSettings8X4Y_SSDC_SimpleIOVisible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build8X4Y_SSDC_SimpleIO_ConfigurationToOtherConfigDataInfo(ref configData);
                    BindInputOption8X4Y_SSDC_SimpleIO_12();
                    BindInputOption8X4Y_SSDC_SimpleIO_345678();
                    BindOutputOption8X4Y_SSDC_SimpleIO();
                    DisplayInputOption8X4Y_SSDC_SimpleIO(configData);
                    DisplayOutputOption8X4Y_SSDC_SimpleIO(configData);
                }
                else if (inputOutputHelper.IOSettings8X4Y_SSDCNano_Visible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build8X4Y_SSDCNano_IO_ConfigurationToOtherConfigDataInfo(ref configData);
                    // SSDCNano differs from the other 8X4Y branches. It has one input Bind (_347),
                    // one output Bind (_Y1) and no _12 group.
                    BindInputOption8X4Y_SSDCNano_IO_347();
                    BindOutputOption8X4Y_SSDCNano_IO_Y1();
                    DisplayInputOption8X4Y_SSDCNano_IO(configData);
                    DisplayOutputOption8X4Y_SSDCNano_IO(configData);
                }
                else if (inputOutputHelper.IOSettings4X3Y_SSDCVisible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build4X3Y_SSDC_IO_ConfigurationToOtherConfigDataInfo(ref configData);
                    BindInputOption4X3Y_SSDC_12();
                    BindInputOption4X3Y_SSDC_34();
                    BindOutputOption4X3Y_SSDC();
                    DisplayInputOption4X3Y_SSDC(configData);
                    DisplayOutputOption4X3Y_SSDC(configData);
                }
                else if (inputOutputHelper.IOSettings8X4Y_STFVisible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build8X4Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref configData);
                    BindInputOption8X4Y_STF_12();
                    BindInputOption8X4Y_STF_345678();
                    BindOutputOption8X4Y_STF();
                    DisplayInputOption8X4Y_STF(configData);
                    DisplayOutputOption8X4Y_STF(configData);
                }
                else if (inputOutputHelper.IOSettings5X2Y_STFVisible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build5X2Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref configData);
                    // 5X2Y_STF and 5X3Y_STF4Axis each bind inputs in a single _34578 call and
                    // display them through the matching _34578 input method.
                    BindInputOption5X2Y_STF_34578();
                    BindOutputOption5X2Y_STF();
                    DisplayInputOption5X2Y_STF_34578(configData);
                    DisplayOutputOption5X2Y_STF(configData);
                }
                else if (inputOutputHelper.IOSettings5X3Y_STF4AxisVisible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build5X3Y_STF4Axis_IO_ConfigurationToOtherConfigDataInfo(ref configData);
                    BindInputOption5X3Y_STF4Axis_34578();
                    BindOutputOption5X3Y_STF4Axis();
                    DisplayInputOption5X3Y_STF4Axis_34578(configData);
                    DisplayOutputOption5X3Y_STF4Axis(configData);
                }
                else if (inputOutputHelper.IOSettings3X2Y_STF4AxisVisible)
                {
                    var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    Build3X2Y_STF4Axis_IO_ConfigurationToOtherConfigDataInfo(ref configData);
                    // 3X2Y_STF4Axis binds inputs through a single _3457 call but displays them
                    // through the unsuffixed DisplayInputOption3X2Y_STF4Axis.
                    BindInputOption3X2Y_STF4Axis_3457();
                    BindOutputOption3X2Y_STF4Axis();
                    DisplayInputOption3X2Y_STF4Axis(configData);
                    DisplayOutputOption3X2Y_STF4Axis(configData);
                }
                else
                {
                    // The last two flags sit in a nested if/else rather than in the else-if chain,
                    // but they keep the same priority. They are checked only when every flag above
                    // is false, and IOSettings5X2Y_SSDCJ_Visible is checked first.
                    if (inputOutputHelper.IOSettings5X2Y_SSDCJ_Visible)
                    {
                    }
                    else
                    {
                        // Reached only when IOSettings5X2Y_SSDCJ_Visible is false. When that flag
                        // is true, the empty block above builds and binds nothing, and control
                        // goes straight to SetLanguage.
                        if (inputOutputHelper.IOSettings3X1Y_STF6X_SX_Visible)
                        {
                            // Same sequence as the other branches, with inputs bound through a
                            // single _125 call.
                            var configData = new Model.OtherConfigDataInfo(BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                            Build3X1Y_STF_6X_SX_IO_ConfigurationToOtherConfigDataInfo(ref configData);
                            BindInputOption3X1Y_STF_6X_SX_125();
                            BindOutputOption3X1Y_STF_6X_SX();
                            DisplayInputOption3X1Y_STF_6X_SX(configData);
                            DisplayOutputOption3X1Y_STF_6X_SX(configData);
                        }
                    }
                }
                // Runs after whichever branch ran, and also when none did, so the language pass
                // sees the group box with its options already bound. It is skipped only when an
                // exception was thrown above.
                BLL.AppSettings.GlobalLanguageHelper.SetLanguage(mainGroupBox);
            }
            catch (System.Exception ex)
            {
                // The message and stack trace are joined with no separator. The exception is not
                // rethrown, so the caller carries on as if binding had finished, and the form
                // keeps whatever state the failing step reached.
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }
    }
}
