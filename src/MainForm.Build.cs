/*
 * Translates the IO option selections from the form's 3X2Y, 2X1Y and 2X2Y settings panels, plus
 * the work mode, into numeric codes on an OtherConfigDataInfo; a fourth method fills it for drives
 * with no IO layout. Each builder writes onto the object the caller passes in, changing its fields
 * and never replacing the reference. It returns false before writing anything if the target is
 * null or, for the panel-based builders, if a required option or option type is missing. The
 * builders read shared form state: WorkMode, AppSettings.CurrentSelectedDriveModelInfo,
 * baudRateControl, canOpenControlMode and the settings panels.
 */
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using System.Configuration;
using ELLATRO.SSQuickTuner.Common.AppEnum;


namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// 构造3x2Y IO配置成OtherConfigDataInfo
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        /// <returns></returns>
        public bool Build3X2Y_STF4Axis_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // Every early return in this method comes before the first write, so a false result
            // leaves the caller's object exactly as it was.
            if (otherConfigDataInfo == null) return false;
            // Both the enum type and the selected value are required for input options 3 and 4 and
            // output groups 1 and 2, though only the output groups are read later in this method.
            if (inputSettings3X2Y.EnumInputOption3 == null || inputSettings3X2Y.InputOption3 == null
                || inputSettings3X2Y.EnumInputOption4 == null || inputSettings3X2Y.InputOption4 == null
                || inputSettings3X2Y.EnumOutputOption1 == null || inputSettings3X2Y.OutputOption1 == null
                || inputSettings3X2Y.EnumOutputOption2 == null || inputSettings3X2Y.OutputOption2 == null)
            {
                return false;
            }

            //ECAT输入【Input 7】和npn型SCL驱动器EmgStop物理意义相同，但语言的组织有所不同
            //pnp型SCL驱动器不支持STF_4Axis
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                // These checks follow the drive-model flags in order, and the first true flag
                // wins. EtherCAT and Ethernet drives need input option 7, and R drives need option
                // 5. A drive with none of these flags gets no extra check here. The write branches
                // below choose by WorkMode instead.
                if (inputSettings3X2Y.EnumInputOption7 == null || inputSettings3X2Y.InputOption7 == null)
                {
                    return false;
                }
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN)
            {
                // Same requirement as the EtherCAT case: option 7 must have both its type and its
                // value.
                if (inputSettings3X2Y.EnumInputOption7 == null || inputSettings3X2Y.InputOption7 == null)
                {
                    return false;
                }
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
            {
                // Option 5 is what the SCL branch below reads to choose SERVO_ENABLE.
                if (inputSettings3X2Y.EnumInputOption5 == null || inputSettings3X2Y.InputOption5 == null)
                {
                    return false;
                }
            }

            // WorkMode is read once, so every branch below compares against the same value.
            var workMode = this.WorkMode;

            // The shared limit settings are written first, so any field they set that is also
            // assigned below ends up with the later value.
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            //需要根据驱动器型号
            if (workMode == AppEnum.WorkModeForAll.EtherCat)//ecat
            {
                // In EtherCAT mode, SERVO_ENABLE is always 3, and input option 7 decides only the
                // touch-probe and emergency-stop codes.
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;
                otherConfigDataInfo.SERVO_ENABLE.Value = 3;

                // The enum type stored with option 7 picks which cast and mapping apply. If it is
                // neither of the two types checked here, STF_TOUCHPROBE and EMERGENCY_STOP are
                // left untouched.
                if (inputSettings3X2Y.EnumInputOption7 == typeof(AppEnum.InputOption8X4Y_STF_7ForEtherCAT_LaterThan210O))
                {
                    var inPutOption7 = (AppEnum.InputOption8X4Y_STF_7ForEtherCAT_LaterThan210O)inputSettings3X2Y.InputOption7;
                    // With this option type, only TouchProb1 (giving 1) and TouchProb2 (giving 2)
                    // write STF_TOUCHPROBE. Any other value leaves it unchanged, and
                    // EMERGENCY_STOP is never written.
                    if (inPutOption7 == AppEnum.InputOption8X4Y_STF_7ForEtherCAT_LaterThan210O.TouchProb1)
                    {
                        otherConfigDataInfo.STF_TOUCHPROBE.Value = 1;
                    }
                    else if (inPutOption7 == AppEnum.InputOption8X4Y_STF_7ForEtherCAT_LaterThan210O.TouchProb2)
                    {
                        otherConfigDataInfo.STF_TOUCHPROBE.Value = 2;
                    }
                }
                else if (inputSettings3X2Y.EnumInputOption7 == typeof(AppEnum.InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop))
                {
                    // With this option type, every branch writes both fields, so each choice fully
                    // sets the pair. For example, TouchProb2 gives STF_TOUCHPROBE 2 and
                    // EMERGENCY_STOP 3.
                    var inPutOption7 = (AppEnum.InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop)inputSettings3X2Y.InputOption7;
                    if (inPutOption7 == AppEnum.InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop.TouchProb1)
                    {
                        otherConfigDataInfo.EMERGENCY_STOP.Value = 3;
                        otherConfigDataInfo.STF_TOUCHPROBE.Value = 1;
                    }
                    else if (inPutOption7 == AppEnum.InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop.TouchProb2)
                    {
                        otherConfigDataInfo.STF_TOUCHPROBE.Value = 2;
                        otherConfigDataInfo.EMERGENCY_STOP.Value = 3;
                    }
                    else if (inPutOption7 == AppEnum.InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop.EmgStopWhenClosed)
                    {
                        // Each emergency-stop choice gets its own EMERGENCY_STOP code: 1, 2, 5, 6,
                        // 7 or 8 in order. All of them set STF_TOUCHPROBE to 3, which the existing
                        // notes mark as disabled.
                        otherConfigDataInfo.STF_TOUCHPROBE.Value = 3;
                        otherConfigDataInfo.EMERGENCY_STOP.Value = 1;
                    }
                    else if (inPutOption7 == AppEnum.InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop.EmgStopWhenOpen)
                    {
                        otherConfigDataInfo.EMERGENCY_STOP.Value = 2;
                        otherConfigDataInfo.STF_TOUCHPROBE.Value = 3;//停用
                    }
                    else if (inPutOption7 == AppEnum.InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop.EmgStopWhenClosedWarning)
                    {
                        otherConfigDataInfo.EMERGENCY_STOP.Value = 5;
                        otherConfigDataInfo.STF_TOUCHPROBE.Value = 3;//停用
                    }
                    else if (inPutOption7 == AppEnum.InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop.EmgStopWhenOpenWarning)
                    {
                        otherConfigDataInfo.EMERGENCY_STOP.Value = 6;
                        otherConfigDataInfo.STF_TOUCHPROBE.Value = 3;//停用
                    }
                    else if (inPutOption7 == AppEnum.InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop.EmgStopWhenClosedNoAlarm)
                    {
                        otherConfigDataInfo.EMERGENCY_STOP.Value = 7;
                        otherConfigDataInfo.STF_TOUCHPROBE.Value = 3;//停用
                    }
                    else if (inPutOption7 == AppEnum.InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop.EmgStopWhenOpenNoAlarm)
                    {
                        otherConfigDataInfo.EMERGENCY_STOP.Value = 8;
                        otherConfigDataInfo.STF_TOUCHPROBE.Value = 3;//停用
                    }
                    else
                    {
                        // A value not matched above sets both fields to 3.
                        otherConfigDataInfo.EMERGENCY_STOP.Value = 3;
                        otherConfigDataInfo.STF_TOUCHPROBE.Value = 3;
                    }
                }
            }
            else if (workMode == AppEnum.WorkModeForAll.SCL)
            {
                // This turns off a check box on the form as a side effect of building the data. It
                // is a WinForms control, so the method must run on the UI thread when the mode is
                // SCL, and nothing here turns the box back on.
                chk_UseModbus.Enabled = false;

                // Both CONTROL_MODE branches below write 21. The Q-program flag changes only
                // OPERATION_MODE, to 7 when true and 2 otherwise.
                otherConfigDataInfo.OPERATION_MODE.Value = 2;

                if (baudRateControl.AutoExecuteQProgram)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 7;
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 2;
                }


                // This path runs only without the auto-run Q program, so OPERATION_MODE starts at
                // 2 here and only NotUsedServoOff changes it.
                if (workMode == AppEnum.WorkModeForAll.SCL && !baudRateControl.AutoExecuteQProgram)
                {
                    if (inputSettings3X2Y.EnumInputOption5 != null)
                    {
                        // If option 5 has no type, SERVO_ENABLE is not written at all in SCL mode.
                        var inPutOption5 = (AppEnum.InputOption8X4Y_STF_5ForSCLMode)inputSettings3X2Y.InputOption5;

                        //根据SC系列最新用户手册，选项已经没有“NotUsedServoOn”选项，在此兼容旧的，根据选择的Work Mode ,特殊处理
                        // 如果使用速度模式，默认为伺服使能
                        if (inPutOption5 == AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        }
                        else if (inPutOption5 == AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        }
                        else if (inPutOption5 == AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        }
                        else if (inPutOption5 == AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff)
                        {
                            // NotUsedServoOff is the only SCL choice that also changes
                            // OPERATION_MODE, from 2 to 5. NotUsedServoOn gives SERVO_ENABLE 3 and
                            // keeps OPERATION_MODE at 2.
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                            otherConfigDataInfo.OPERATION_MODE.Value = 5;
                        }
                        else
                        {
                            // Any other option-5 value falls back to SERVO_ENABLE 3.
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        }
                    }
                }
                else
                {
                    if (inputSettings3X2Y.EnumInputOption5 != null)
                    {
                        // This casts without checking the type, as in the SCL branch.
                        // OPERATION_MODE keeps the 7 that the auto-run Q program set just above.
                        var inPutOption5 = (AppEnum.InputOption8X4Y_STF_5)inputSettings3X2Y.InputOption5;

                        // As in the SCL path, the two servo-on choices map to 2 and 1, and every
                        // other value maps to 3.
                        if (inPutOption5 == AppEnum.InputOption8X4Y_STF_5.ServoOnWhenClosed)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        }
                        else if (inPutOption5 == AppEnum.InputOption8X4Y_STF_5.ServoOnWhenOpen)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        }
                        else
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        }
                    }
                }
            }

            //有关输出
            #region 输出
            //输出第一组：Y1-Motion Output/Y2-Alarm Output 
            if (inputSettings3X2Y.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_STF_1))
            {
                // This output block runs in every work mode, but only when the stored type is
                // OutputOption8X4Y_STF_1. Otherwise ALARM_OUTPUT and MOTION_OUTPUT1 keep their
                // earlier values.
                var outPutOption1 = (AppEnum.OutputOption8X4Y_STF_1)inputSettings3X2Y.OutputOption1;
                // One selection controls two fields. A fault choice gives ALARM_OUTPUT 1 or 2 and
                // sets MOTION_OUTPUT1 to 3, while a moving choice does the reverse. For example,
                // OpenWhenMoving gives ALARM_OUTPUT 3 and MOTION_OUTPUT1 2.
                if (outPutOption1 == AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault ||
                    outPutOption1 == AppEnum.OutputOption8X4Y_STF_1.OpenOnFault)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;

                    if (outPutOption1 == AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 1;
                    }
                    else if (outPutOption1 == AppEnum.OutputOption8X4Y_STF_1.OpenOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
                    }
                }
                else if (outPutOption1 == AppEnum.OutputOption8X4Y_STF_1.ClosedWhenMoving ||
                    outPutOption1 == AppEnum.OutputOption8X4Y_STF_1.OpenWhenMoving)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;

                    if (outPutOption1 == AppEnum.OutputOption8X4Y_STF_1.ClosedWhenMoving)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;
                    }
                    else if (outPutOption1 == AppEnum.OutputOption8X4Y_STF_1.OpenWhenMoving)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;
                    }
                }
                else
                {
                    // Any other output-1 value sets both fields to 3.
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                }
            }

            //输出第二组：Y3-Brake Output/Y4-Motion Output
            if (inputSettings3X2Y.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_STF4Axis_2))
            {
                // As with group 1, this runs only when the stored type matches. Any other type
                // leaves BRAKE_OUTPUT and MOTION_OUTPUT2 untouched.
                var outPutOption2 = (AppEnum.OutputOption8X4Y_STF4Axis_2)inputSettings3X2Y.OutputOption2;
                if (outPutOption2 == AppEnum.OutputOption8X4Y_STF4Axis_2.ClosedToReleaseBrake ||
                    outPutOption2 == AppEnum.OutputOption8X4Y_STF4Axis_2.OpenToReleaseBrake)
                {
                    // A brake choice sets MOTION_OUTPUT2 to 3 and BRAKE_OUTPUT to 1 for
                    // closed-to-release or 2 for open-to-release. Every other value sets both to
                    // 3.
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;

                    if (outPutOption2 == AppEnum.OutputOption8X4Y_STF4Axis_2.ClosedToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 1;
                    }
                    else if (outPutOption2 == AppEnum.OutputOption8X4Y_STF4Axis_2.OpenToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;
                    }
                }
                else
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                }
            }
            #endregion
            // True is returned for every work mode. In a mode other than EtherCat or SCL, only the
            // limits and the two output groups are written.
            return true;
        }
        /// <summary>
        /// 构造2X1Y IO配置成OtherConfigDataInfo
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        /// <returns></returns>
        public bool Build2X1Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // As in the 3X2Y builder, no field is written unless all checks below pass.
            if (otherConfigDataInfo == null) return false;
            // Input options 1 and 2 are required, but their values are never read in this method.
            if (ioSettings2X1Y.EnumInputOption1 == null || ioSettings2X1Y.InputOption1 == null
                || ioSettings2X1Y.EnumInputOption2 == null || ioSettings2X1Y.InputOption2 == null
                || ioSettings2X1Y.EnumOutputOption1 == null || ioSettings2X1Y.OutputOption1 == null)
            {
                return false;
            }

            // The velocity change value is copied from the 8X4Y STF IO panel even for the 2X1Y
            // layout.
            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = ioSettings8X4Y_STF.ChangeSpeed5;
            // The limits are written after CHANGE_VM_VELOCITY and before the mode fields, so those
            // mode fields override anything the limit step set for them.
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            //需要根据驱动器型号
            otherConfigDataInfo.CONTROL_MODE.Value = 21;
            // This layout always writes the same CONTROL_MODE and OPERATION_MODE, whatever
            // WorkMode is.
            otherConfigDataInfo.OPERATION_MODE.Value = 2;

            //设置CanOpen通讯
            otherConfigDataInfo.CANID.Value = canOpenControlMode.NodeID;
            // Node ID and bit rate go into two separate fields here, unlike the no-IO builder,
            // which packs both into CANID.
            otherConfigDataInfo.CAN_BAUDRATE.Value = (int)canOpenControlMode.BitRate;

            #region 输出组 Y1-Brake Output
            // The single output maps to BRAKE_OUTPUT and MOTION_OUTPUT2, and it is written only
            // when the stored type is OutputOption2X1Y_STF_1.
            if (ioSettings2X1Y.EnumOutputOption1 == typeof(AppEnum.OutputOption2X1Y_STF_1))
            {
                var outPutOption1 = (AppEnum.OutputOption2X1Y_STF_1)ioSettings2X1Y.OutputOption1;
                if (outPutOption1 == AppEnum.OutputOption2X1Y_STF_1.ClosedToReleaseBrake ||
                    outPutOption1 == AppEnum.OutputOption2X1Y_STF_1.OpenToReleaseBrake)
                {
                    // ClosedToReleaseBrake gives BRAKE_OUTPUT 1 and OpenToReleaseBrake gives 2,
                    // with MOTION_OUTPUT2 set to 3 in both cases.
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;

                    if (outPutOption1 == AppEnum.OutputOption2X1Y_STF_1.ClosedToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 1;
                    }
                    else if (outPutOption1 == AppEnum.OutputOption2X1Y_STF_1.OpenToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;
                    }
                }
                else
                {
                    // Any other value sets both fields to 3.
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                }
            }
            #endregion
            return true;
        }//end Build2X1Y_STF_IO_ConfigurationToOtherConfigDataInfo

        /// <summary>
        /// 构造2X2Y IO配置成OtherConfigDataInfo
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        /// <returns></returns>
        public bool Build2X2Y_STF4XC_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            if (otherConfigDataInfo == null) return false;
            // All four type and value pairs must be present, although the input values are never
            // read afterwards.
            if (ioSettings2X2Y.EnumInputOption1 == null || ioSettings2X2Y.InputOption1 == null
                || ioSettings2X2Y.EnumInputOption2 == null || ioSettings2X2Y.InputOption2 == null
                || ioSettings2X2Y.EnumOutputOption1 == null || ioSettings2X2Y.OutputOption1 == null
                || ioSettings2X2Y.EnumOutputOption2 == null || ioSettings2X2Y.OutputOption2 == null)
            {
                return false;
            }

            // The limits are written before the fixed mode codes and the CAN settings, which
            // follow the same order as the 2X1Y builder.
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            //需要根据驱动器型号
            otherConfigDataInfo.CONTROL_MODE.Value = 21;
            otherConfigDataInfo.OPERATION_MODE.Value = 2;

            //设置CanOpen通讯
            otherConfigDataInfo.CANID.Value = canOpenControlMode.NodeID;
            otherConfigDataInfo.CAN_BAUDRATE.Value = (int)canOpenControlMode.BitRate;

            #region 输出组1
            // Output group 1 reuses the 2X1Y brake option type, but here it is paired with
            // MOTION_OUTPUT1 rather than MOTION_OUTPUT2.
            if (ioSettings2X2Y.EnumOutputOption1 == typeof(AppEnum.OutputOption2X1Y_STF_1))
            {
                var outPutOption1 = (AppEnum.OutputOption2X1Y_STF_1)ioSettings2X2Y.OutputOption1;
                if (outPutOption1 == AppEnum.OutputOption2X1Y_STF_1.ClosedToReleaseBrake ||
                    outPutOption1 == AppEnum.OutputOption2X1Y_STF_1.OpenToReleaseBrake)
                {
                    // For example, OpenToReleaseBrake gives MOTION_OUTPUT1 3 and BRAKE_OUTPUT 2.
                    // Any other value sets both to 3.
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;

                    if (outPutOption1 == AppEnum.OutputOption2X1Y_STF_1.ClosedToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 1;
                    }
                    else if (outPutOption1 == AppEnum.OutputOption2X1Y_STF_1.OpenToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;
                    }
                }
                else
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                }
            }
            // For output group 2, only the stored type is checked. The selected value is never
            // read, so any choice writes the same codes.
            if (ioSettings2X2Y.EnumOutputOption2 == typeof(AppEnum.OutputOption2X2Y_STF4XC_2))
            {
                // Both MOTION_OUTPUT2 and ALARM_OUTPUT become 3 whenever the type matches.
                otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
            }
            #endregion

            return true;
        }
        /// <summary>
        /// 构造无IO配置成OtherConfigDataInfo
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        /// <returns></returns>
        public bool BuildNOIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // Only the target is checked here, since no settings panel is read, so any non-null
            // object leads to a true result.
            if (otherConfigDataInfo == null) return false;
            var workMode = this.WorkMode;
            //NO-IO-Configuration 栏构造
            //需要根据驱动器型号,对应不同的模式
            otherConfigDataInfo.DEFINE_LIMITS.Value = 3;
            // DEFINE_LIMITS, SERVO_ENABLE and ALARM_RESET are written as 3 in every work mode,
            // before the mode-specific fields.
            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
            otherConfigDataInfo.ALARM_RESET.Value = 3;

            // Torque and Velocity write only CONTROL_MODE, as 1 and 15, and leave OPERATION_MODE
            // as it was. A mode not named in this chain, such as EtherCat, leaves both fields
            // unchanged.
            if (workMode == AppEnum.WorkModeForAll.Torque)
            {
                otherConfigDataInfo.CONTROL_MODE.Value = 1;
            }
            else if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                otherConfigDataInfo.CONTROL_MODE.Value = 15;
            }
            else if (workMode == AppEnum.WorkModeForAll.SCL)
            {
                //如果是用Q程序模式
                if (workMode == AppEnum.WorkModeForAll.SCL && baudRateControl.AutoExecuteQProgram)
                {
                    // As in the 3X2Y SCL branch, CONTROL_MODE is 21 either way, and the Q-program
                    // flag picks OPERATION_MODE 7 or 2.
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 7;
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 2;
                }
            }
            else if (workMode == AppEnum.WorkModeForAll.CANopen)
            {
                // In CANopen mode, the drive-model flag chooses what goes into CANID. A
                // configurable drive gets node ID and bit rate packed together, and any other
                // drive gets NodeIDRange cast to int.
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;
                if (AppSettings.CurrentSelectedDriveModelInfo.CANopenNodeIDConfigurable_YN)//可配置设备ID
                {
                    //设置CanOpen通讯
                    otherConfigDataInfo.CANID.Value = canOpenControlMode.NodeID;
                    // The bit-rate value is placed above the low byte. For example, node ID 5 with
                    // a bit-rate value of 3 gives 5 + 3 × 256 = 773. The two parts stay separate
                    // only while the node ID is below 256.
                    otherConfigDataInfo.CANID.Value += (int)canOpenControlMode.BitRate * 256;//系数为256,或者左移8位
                }
                else
                {
                    //设置CanOpen通讯(无效内容)
                    otherConfigDataInfo.CANID.Value = (int)canOpenControlMode.NodeIDRange;
                }

            }

            // True is returned for every work mode once the target is non-null.
            return true;
        }//End BuildNoIOConfigurationToOtherConfigDataInfo
    }//end sub class

}
