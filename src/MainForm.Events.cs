/*
 * Turns a drive's stored configuration values (an OtherConfigDataInfo) into the choices shown in
 * the I/O settings controls for the 6X3Y, SSDC 8X4Y and SSDC 4-axis layouts. Each method reads raw
 * numeric fields such as SERVO_ENABLE, DEFINE_LIMITS, ALARM_OUTPUT, MOTION_OUTPUTn and
 * EMERGENCY_STOP. It then sets the matching InputOption or OutputOption properties, mostly through
 * if/else chains that map specific numbers to enum members and send any other number to a
 * fallback. Most sections first check which enum type the control's combo is bound to, and leave
 * that combo untouched when the type differs. The 6X3Y output method ends by calling three
 * handlers directly so dependent parts of the form refresh after the options change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.BLL.Device;


namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// 得到数字量或模拟量输入点是功能的可显示的内容          
        /// </summary>
        protected void DisplayInputOption6X3Y_3478(OtherConfigDataInfo otherConfigDataInfo)
        {
            // WorkMode is read once, so every branch below uses the same mode. DI6 is taken
            // straight from ALARM_RESET in every mode before DI3 is decided.
            var select = WorkMode;

            //都有3个功能中的DI6
            this.ioSettings6X3Y.InputOption4 = (AppEnum.InputOption6X3Y_4) otherConfigDataInfo.ALARM_RESET.Value;
            
            // In SCL mode, AutoExecuteQProgram picks which enum family DI3 uses: the SCL-specific
            // values when it is off, the general InputOption6X3Y_3 values when it is on.
            if (select == AppEnum.WorkModeForAll.SCL)
            {
                if (!this.baudRateControl.AutoExecuteQProgram)
                {
                   
                    // OPERATION_MODE 5 or 10 overrides SERVO_ENABLE entirely; for example
                    // OPERATION_MODE 10 with SERVO_ENABLE 1 still gives NotUsedServoOff.
                    if (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10)
                        this.ioSettings6X3Y.InputOption3 = AppEnum.InputOption6X3Y_3ForSCLMode.NotUsedServoOff; //没有使用数字量进行开关控制Servo Off
                    else
                    {
                        // SERVO_ENABLE 1 is tested first, so OPERATION_MODE 8 only matters when
                        // SERVO_ENABLE is not 1; for example SERVO_ENABLE 0 with OPERATION_MODE 8
                        // gives ServoOnWhenClosed, and SERVO_ENABLE 0 with any other mode gives
                        // NotUsedServoOn.
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            this.ioSettings6X3Y.InputOption3 = AppEnum.InputOption6X3Y_3ForSCLMode.ServoOnWhenOpen; //开关量断开断开Servo ON
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2 || otherConfigDataInfo.OPERATION_MODE.Value == 8)
                            this.ioSettings6X3Y.InputOption3 = AppEnum.InputOption6X3Y_3ForSCLMode.ServoOnWhenClosed; //开关量断closed Servo ON
                        else
                            this.ioSettings6X3Y.InputOption3 = AppEnum.InputOption6X3Y_3ForSCLMode.NotUsedServoOn;//没有使用数字量进行开关控制Servo ON
                    }
                }
                else
                {
                    // With auto-execute on, OPERATION_MODE is ignored and only SERVO_ENABLE 1 or 2
                    // selects a servo-on option; any other value maps to NotUsed.
                    if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        this.ioSettings6X3Y.InputOption3 = AppEnum.InputOption6X3Y_3.ServoOnWhenOpen; //开关量断开断开Servo ON
                    else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        this.ioSettings6X3Y.InputOption3 = AppEnum.InputOption6X3Y_3.ServoOnWhenClosed; //开关量断closed Servo ON
                    else
                        this.ioSettings6X3Y.InputOption3 = AppEnum.InputOption6X3Y_3.NotUsed; //没有使用数字量进行开关控制Servo On
                }
            }
            else if (select == AppEnum.WorkModeForAll.Velocity)
            {
                // In velocity mode, an explicit SERVO_ENABLE of 2 or 1 wins over the two-speed
                // flag. TwoSpeeds_YN is consulted only when SERVO_ENABLE is neither value.
                if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)  //开关量断closed Servo ON
                    this.ioSettings6X3Y.InputOption3 = AppEnum.InputOption6X3Y_3ForVelocityMode.ServoOnWhenClosed;
                else if (otherConfigDataInfo.SERVO_ENABLE.Value == 1) //开关量断开Servo ON
                    this.ioSettings6X3Y.InputOption3 = AppEnum.InputOption6X3Y_3ForVelocityMode.ServoOnWhenOpen;
                else
                {
                    if (otherConfigDataInfo.TwoSpeeds_YN) //开关量控制两种速度，也就是切换
                        this.ioSettings6X3Y.InputOption3 = AppEnum.InputOption6X3Y_3ForVelocityMode.ChangeSpeedTo;
                    else
                        this.ioSettings6X3Y.InputOption3 = AppEnum.InputOption6X3Y_3ForVelocityMode.NotUsed;
                }
            }
            else //count, incremental
            {
                // For the remaining modes the SERVO_ENABLE number is cast directly, so DI3 shows
                // whichever InputOption6X3Y_3 member has that same numeric value.
                this.ioSettings6X3Y.InputOption3 = (AppEnum.InputOption6X3Y_3)otherConfigDataInfo.SERVO_ENABLE.Value;
            }

            // DI7 and DI8 are only touched when the DI7 combo is bound to InputOption6X3Y_7; under
            // any other enum type both keep their current selection.
            if (this.ioSettings6X3Y.EnumInputOption7 == typeof(AppEnum.InputOption6X3Y_7))
            {
                // Enum.IsDefined guards the cast, so a DEFINE_LIMITS value with no matching member
                // sends both inputs to NotUsed instead of producing an unnamed value.
                if (Enum.IsDefined(typeof (AppEnum.InputOption6X3Y_7), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    this.ioSettings6X3Y.InputOption7 = (AppEnum.InputOption6X3Y_7)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    // DI8 is cast from the same DEFINE_LIMITS number as DI7, so the two combos
                    // stay paired; this relies on InputOption6X3Y_8 using the same numbers as
                    // InputOption6X3Y_7.
                    this.ioSettings6X3Y.InputOption8 = (AppEnum.InputOption6X3Y_8)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    this.ioSettings6X3Y.InputOption7 = AppEnum.InputOption6X3Y_7.NotUsed;
                    this.ioSettings6X3Y.InputOption8 = AppEnum.InputOption6X3Y_8.NotUsed;
                }
            }
        }

        /// <summary>
        ///  6X3Y 输出
        /// </summary>
        protected void DisplayOutputOption6X3Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            #region Alarm

            // Each output section below runs only when its combo is bound to the expected enum
            // type; otherwise that output keeps its current value.
            if (this.ioSettings6X3Y.EnumOutputOption1 == typeof(AppEnum.OutputOption6X3Y_1))
            {
                // ALARM_OUTPUT takes priority for Y1, and MOTION_OUTPUT1 is only read when
                // ALARM_OUTPUT is neither 1 nor 2. For example, ALARM_OUTPUT 0 with MOTION_OUTPUT1
                // 9 gives ClosedWhenInDynamicPositionError, and MOTION_OUTPUT1 3 gives NotUsed.
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                    this.ioSettings6X3Y.OutputOption1 = AppEnum.OutputOption6X3Y_1.ClosedOnFault; //有报警闭合
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                    this.ioSettings6X3Y.OutputOption1 = AppEnum.OutputOption6X3Y_1.OpenOnFault; //有报警断开
                else
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2) //静态定位错误闭合
                        this.ioSettings6X3Y.OutputOption1 = AppEnum.OutputOption6X3Y_1.ClosedWhenInStaticPositionError;
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1) //静态定位错误断开
                        this.ioSettings6X3Y.OutputOption1 = AppEnum.OutputOption6X3Y_1.OpenWhenInStaticPositionError;
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 9) //运动动态定位错误闭合
                        this.ioSettings6X3Y.OutputOption1 =AppEnum.OutputOption6X3Y_1.ClosedWhenInDynamicPositionError;
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 10) //运动动态定位错误断开
                        this.ioSettings6X3Y.OutputOption1 = AppEnum.OutputOption6X3Y_1.OpenWhenInDynamicPositionError;
                    else
                        this.ioSettings6X3Y.OutputOption1 = AppEnum.OutputOption6X3Y_1.NotUsed;
                }
            }

            #endregion Alarm

            #region Brake

            if (this.ioSettings6X3Y.EnumOutputOption2 == typeof(AppEnum.OutputOption6X3Y_2))
            {
                // Same priority scheme as Y1: BRAKE_OUTPUT 1 or 2 decides Y2 first, and
                // MOTION_OUTPUT2 is used with the same 2/1/9/10 mapping only as a fallback.
                if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                    this.ioSettings6X3Y.OutputOption2 = AppEnum.OutputOption6X3Y_2.ClosedToReleaseBrake;
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                    this.ioSettings6X3Y.OutputOption2 = AppEnum.OutputOption6X3Y_2.OpenToReleaseBrake;
                else
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2) //静态定位错误闭合
                        this.ioSettings6X3Y.OutputOption2 = AppEnum.OutputOption6X3Y_2.ClosedWhenInStaticPositionError;
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1) //静态定位错误断开
                        this.ioSettings6X3Y.OutputOption2 = AppEnum.OutputOption6X3Y_2.OpenWhenInStaticPositionError;
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9) //运动动态定位错误闭合
                        this.ioSettings6X3Y.OutputOption2 = AppEnum.OutputOption6X3Y_2.ClosedWhenInDynamicPositionError;
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 10) //运动动态定位错误断开
                        this.ioSettings6X3Y.OutputOption2 = AppEnum.OutputOption6X3Y_2.OpenWhenInDynamicPositionError;
                    else
                        this.ioSettings6X3Y.OutputOption2 =AppEnum.OutputOption6X3Y_2.NotUsed;
                }
            }

            #endregion Brake

            #region Motion On Y3

            if (this.ioSettings6X3Y.EnumOutputOption3 == typeof(AppEnum.OutputOption6X3Y_3))
            {
                // Y3 has no alarm or brake role, so MOTION_OUTPUT3 alone decides it. Besides the
                // 2/1/9/10 position-error codes, it adds the range 4 to 8 for tach out and 11 for
                // timing out.
                if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 2) //静态定位错误闭合
                    this.ioSettings6X3Y.OutputOption3 = AppEnum.OutputOption6X3Y_3.ClosedWhenInStaticPositionError;
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 1) //静态定位错误断开
                    this.ioSettings6X3Y.OutputOption3 = AppEnum.OutputOption6X3Y_3.OpenWhenInStaticPositionError;
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 9) //运动动态定位错误闭合
                    this.ioSettings6X3Y.OutputOption3 = AppEnum.OutputOption6X3Y_3.ClosedWhenInDynamicPositionError;
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 10) //运动动态定位错误断开
                    this.ioSettings6X3Y.OutputOption3 = AppEnum.OutputOption6X3Y_3.OpenWhenInDynamicPositionError;
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value >= 4 && otherConfigDataInfo.MOTION_OUTPUT3.Value <= 8) //tachout
                {
                    // Any value from 4 to 8 inclusive selects TachOut, and the exact number picks
                    // which tach option is shown.
                    this.ioSettings6X3Y.OutputOption3 = AppEnum.OutputOption6X3Y_3.TachOut;
                    // The raw number is cast into TachOutOption, so a MOTION_OUTPUT3 of 6 shows
                    // the TachOutOption member whose value is 6.
                    this.ioSettings6X3Y.TachOutOption3 =(AppEnum.TachOutOption)otherConfigDataInfo.MOTION_OUTPUT3.Value;
                    // The option is read back from the control, and that value (not the raw config
                    // number) is copied to all three tach combos and used for the colouring below.
                    var option = this.ioSettings6X3Y.TachOutOption3;
                    // The integer form of the option is what gets compared against the stored
                    // MOTION_OUTPUT values of the current axis.
                    var index = (int)option;

                    //同时设置3个下拉列表的值，免得还要手动调整其他Y端口的值
                    this.ioSettings6X3Y.TachOutOption1 = option;
                    this.ioSettings6X3Y.TachOutOption2 = option;
                    this.ioSettings6X3Y.TachOutOption3 = option;

                     // For each of the three tach combos, the helper receives the selected number,
                     // that port's stored MOTION_OUTPUTn value on the current axis, the three
                     // data-sync colours and white. Each Y port is therefore coloured against its
                     // own stored value, even though all three show the same option.
                     DataSyncHelper.SetControlDataSyncColor(this.ioSettings6X3Y.ITachOut1BackColor, index, AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                     DataSyncHelper.SetControlDataSyncColor(this.ioSettings6X3Y.ITachOut2BackColor, index, AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                     DataSyncHelper.SetControlDataSyncColor(this.ioSettings6X3Y.ITachOut3BackColor, index, AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
               
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 11) //timing out
                    this.ioSettings6X3Y.OutputOption3 = AppEnum.OutputOption6X3Y_3.TimingOut;
                else
                    this.ioSettings6X3Y.OutputOption3 = AppEnum.OutputOption6X3Y_3.NotUsed;
            }

            #endregion Motion On Y3

            // These handlers are called directly with null sender and event arguments after the
            // options are set, so they must not depend on either argument. They run after the
            // option updates so they see the new selections.
            this.chbAdditionalFaultInformation_CheckedChanged(null, null);

            this.chbMotionOutputInformation_CheckedChanged(null, null);

            // Also called with null arguments, and last, after both fault and motion output
            // handlers have run.
            this.DisplaySoftwaySetting(null, null);
        }

        /// <summary>
        /// SSDC  5x2Y输入34578
        /// </summary>
        protected void DisplayInputOption5X2Y_SSDCH_J_34578(OtherConfigDataInfo otherConfigDataInfo)
        {
            //34:DL40/none -
            if (this.ioSettingsSsdc8X4Y.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SSDC_3_WithDL40))
            {
                // DI3 and DI4 on the SSDC 8X4Y control follow the same DEFINE_LIMITS rule as the
                // 6X3Y limits: one shared number sets both, and an undefined number sets both to
                // NotUsed.
                if (Enum.IsDefined(typeof(AppEnum.InputOption8X4Y_SSDC_3_WithDL40), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    this.ioSettingsSsdc8X4Y.InputOption3 = (AppEnum.InputOption8X4Y_SSDC_3_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    this.ioSettingsSsdc8X4Y.InputOption4 = (AppEnum.InputOption8X4Y_SSDC_4_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value; //34的两个功能都选择是一致的
                }
                else
                {
                    this.ioSettingsSsdc8X4Y.InputOption3 = AppEnum.InputOption8X4Y_SSDC_3_WithDL40.NotUsed; //34的两个功能都选择是一致的
                    this.ioSettingsSsdc8X4Y.InputOption4 = AppEnum.InputOption8X4Y_SSDC_4_WithDL40.NotUsed; //34的两个功能都选择是一致的
                }
            }

            #region DI5

            // DI5 is set to NotUsed whatever the configuration data contains.
            this.ioSettingsSsdc8X4Y.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT.NotUsed;

            #endregion

            #region DI7                  
            //确保所有的值都是InputOption8X4Y_SSDC_7_ForEtherCAT类型， 所以做下面的IF判定
            if (this.ioSettingsSsdc8X4Y.EnumInputOption7 != typeof(AppEnum.InputOption8X4Y_SSDC_7_ForEtherCAT))
            {
                // The enum type is switched before the value is assigned, so TouchProb is set
                // under the EtherCAT type. If the combo already uses that type, its current
                // selection is kept rather than reset.
                this.ioSettingsSsdc8X4Y.EnumInputOption7 = typeof(AppEnum.InputOption8X4Y_SSDC_7_ForEtherCAT);
                this.ioSettingsSsdc8X4Y.InputOption7 = AppEnum.InputOption8X4Y_SSDC_7_ForEtherCAT.TouchProb;
            }
            #endregion

            #region DI8

            if (this.ioSettingsSsdc8X4Y.EnumInputOption8 == typeof(AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop))
            {
                this.ioSettingsSsdc8X4Y.EnumInputOption8 = typeof(AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop);
                // EMERGENCY_STOP mapping for DI8: 1 gives closed and 2 open, 5 and 6 give the
                // warning variants, and 7 and 8 the no-alarm variants. Any other number, such as
                // 0, 3 or 4, falls back to TouchProb. This mapping runs only when DI8 is already
                // bound to the WithEmgStop type.
                if (otherConfigDataInfo.EMERGENCY_STOP.Value == 1)
                {
                    this.ioSettingsSsdc8X4Y.InputOption8 = AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenClosed;
                }
                else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 2)
                {
                    this.ioSettingsSsdc8X4Y.InputOption8 = AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenOpen;
                }
                else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 5)
                {
                    this.ioSettingsSsdc8X4Y.InputOption8 = AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenClosedWarning;
                }
                else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 6)
                {
                    this.ioSettingsSsdc8X4Y.InputOption8 = AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenOpenWarning;
                }
                else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 7)
                {
                    this.ioSettingsSsdc8X4Y.InputOption8 = AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenClosedNoAlarm;
                }
                else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 8)
                {
                    this.ioSettingsSsdc8X4Y.InputOption8 = AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenOpenNoAlarm;
                }
                else
                {
                    this.ioSettingsSsdc8X4Y.InputOption8 = AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.TouchProb;
                }
            }

            #endregion
        }

        /// <summary>
        /// 5X3Y
        /// </summary>
        protected void DisplayInputOption5X3Y_SSDC4Axis_34578(OtherConfigDataInfo otherConfigDataInfo)
        {
            #region DI3,4

            // The 4-axis control uses the same DEFINE_LIMITS handling for DI3 and DI4 as the 8X4Y
            // control, with both inputs always set together.
            if (this.ioSettingsSsdc4Axis.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SSDC_3_WithDL40))
            {
                if (Enum.IsDefined(typeof(AppEnum.InputOption8X4Y_SSDC_3_WithDL40), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    this.ioSettingsSsdc4Axis.InputOption3 = (AppEnum.InputOption8X4Y_SSDC_3_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    this.ioSettingsSsdc4Axis.InputOption4 = (AppEnum.InputOption8X4Y_SSDC_4_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value; //34的两个功能都选择是一致的
                }
                else
                {
                    this.ioSettingsSsdc4Axis.InputOption3 = AppEnum.InputOption8X4Y_SSDC_3_WithDL40.NotUsed; //34的两个功能都选择是一致的
                    this.ioSettingsSsdc4Axis.InputOption4 = AppEnum.InputOption8X4Y_SSDC_4_WithDL40.NotUsed; //34的两个功能都选择是一致的
                }
            }

            #endregion

            //DI7 
            if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 3)
            {
                 #region DI7
                // On a model with 3 digital inputs, the emergency-stop function sits on DI7 rather
                // than DI8. DI7 is updated only when it is already bound to the WithEmgStop type.
                if (this.ioSettingsSsdc4Axis.EnumInputOption7 == typeof(AppEnum.InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop))
                {
                    this.ioSettingsSsdc4Axis.EnumInputOption7 = typeof(AppEnum.InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop);
                    // Same EMERGENCY_STOP mapping as the DI8 version: 1/2 closed/open, 5/6
                    // warning, 7/8 no alarm, anything else TouchProb.
                    if (otherConfigDataInfo.EMERGENCY_STOP.Value == 1)
                    {
                        this.ioSettingsSsdc4Axis.InputOption7 = AppEnum.InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop.EmgStopWhenClosed;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 2)
                    {
                        this.ioSettingsSsdc4Axis.InputOption7 = AppEnum.InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop.EmgStopWhenOpen;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 5)
                    {
                        this.ioSettingsSsdc4Axis.InputOption7 = AppEnum.InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop.EmgStopWhenClosedWarning;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 6)
                    {
                        this.ioSettingsSsdc4Axis.InputOption7 = AppEnum.InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop.EmgStopWhenOpenWarning;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 7)
                    {
                        this.ioSettingsSsdc4Axis.InputOption7 = AppEnum.InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop.EmgStopWhenClosedNoAlarm;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 8)
                    {
                        this.ioSettingsSsdc4Axis.InputOption7 = AppEnum.InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop.EmgStopWhenOpenNoAlarm;
                    }
                    else
                    {
                        this.ioSettingsSsdc4Axis.InputOption7 = AppEnum.InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop.TouchProb;
                    }
                }

                #endregion
            }

          
            // On a 5-input model, DI5 is cleared, DI7 is forced to the EtherCAT TouchProb type and
            // DI8 carries the emergency stop. Input counts other than 3 or 5 leave everything but
            // DI3 and DI4 unchanged.
            if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 5)
            {
                #region DI5

                this.ioSettingsSsdc4Axis.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT.NotUsed;

                #endregion

                #region DI7

                // As on the 8X4Y control, DI7 is reset to TouchProb only when its enum type has to
                // change; an existing EtherCAT selection is kept.
                if (this.ioSettingsSsdc4Axis.EnumInputOption7 != typeof(AppEnum.InputOption8X4Y_SSDC_7_ForEtherCAT))
                {
                    this.ioSettingsSsdc4Axis.EnumInputOption7 = typeof(AppEnum.InputOption8X4Y_SSDC_7_ForEtherCAT);
                    this.ioSettingsSsdc4Axis.InputOption7 = AppEnum.InputOption8X4Y_SSDC_7_ForEtherCAT.TouchProb;
                }

                #endregion

                #region DI8

                // DI8 takes the emergency-stop mapping only if it is already bound to the
                // WithEmgStop type; for example, EMERGENCY_STOP 6 gives EmgStopWhenOpenWarning.
                if (this.ioSettingsSsdc4Axis.EnumInputOption8 == typeof(AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop))
                {
                    this.ioSettingsSsdc4Axis.EnumInputOption8 = typeof(AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop);
                    if (otherConfigDataInfo.EMERGENCY_STOP.Value == 1)
                    {
                        this.ioSettingsSsdc4Axis.InputOption8 = AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenClosed;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 2)
                    {
                        this.ioSettingsSsdc4Axis.InputOption8 = AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenOpen;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 5)
                    {
                        this.ioSettingsSsdc4Axis.InputOption8 = AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenClosedWarning;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 6)
                    {
                        this.ioSettingsSsdc4Axis.InputOption8 = AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenOpenWarning;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 7)
                    {
                        this.ioSettingsSsdc4Axis.InputOption8 = AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenClosedNoAlarm;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 8)
                    {
                        this.ioSettingsSsdc4Axis.InputOption8 = AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenOpenNoAlarm;
                    }
                    else
                    {
                        this.ioSettingsSsdc4Axis.InputOption8 = AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.TouchProb;
                    }
                }

                #endregion
            }
        }
    }
}
