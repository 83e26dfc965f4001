/*
 * Copies drive configuration values from an OtherConfigDataInfo record into the digital-input
 * option selectors of MainForm, for the 5X2Y, 5X3Y and 3X2Y layouts. Each method reads the shared
 * form state: the inputSettings control for its layout, WorkMode,
 * baudRateControl.AutoExecuteQProgram and AppSettings drive or firmware flags. It first fills
 * inputs 3 and 4 from DEFINE_LIMITS, then picks the values for inputs 5, 7 and 8 by work mode.
 * Where an input's enum type has to change, the code sets EnumInputOptionN before it assigns
 * InputOptionN, so the selector holds the right type before a value of that type is written to it.
 */
using System;
using System.Windows.Forms;

using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.WinControl;
using ELLATRO.Comm;
using ELLATRO.SSQuickTuner.Model;


namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region 显示STF、SS的数字输入输出选项

        /// <summary>
        /// Fills the 5X2Y selectors from otherConfigDataInfo; inputs 3 and 4 only change when
        /// EnumInputOption3 is one of the two STF_3 enum types checked below, and inputs 5, 7 and 8
        /// follow WorkMode, with EtherCAT split further by whether the selected drive model
        /// supports USB.
        /// </summary>
        protected void DisplayInputOption5X2Y_STF_34578(OtherConfigDataInfo otherConfigDataInfo)
        {
            #region 输入选项

            //输入3，4
            if (inputSettings5X2Y.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
            {
                // DEFINE_LIMITS is checked against the enum type currently shown, so a raw value
                // that type has no member for falls back to NotUsed instead of being cast into an
                // undefined enum value.
                if (Enum.IsDefined(typeof(InputOption8X4Y_STF_3_WithDL40), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    // Inputs 3 and 4 receive the same raw number cast to their own enum types,
                    // e.g. a defined DEFINE_LIMITS value of 1 becomes member 1 of both the STF_3
                    // and STF_4 WithDL40 enums.
                    inputSettings5X2Y.InputOption3 = (InputOption8X4Y_STF_3_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    inputSettings5X2Y.InputOption4 = (InputOption8X4Y_STF_4_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;//设置时输入3、4一样
                }
                else
                {
                    inputSettings5X2Y.InputOption3 = InputOption8X4Y_STF_3_WithDL40.NotUsed;
                    inputSettings5X2Y.InputOption4 = InputOption8X4Y_STF_4_WithDL40.NotUsed;
                }
            }
            else if (inputSettings5X2Y.EnumInputOption3 == typeof(InputOption8X4Y_STF_3))
            {
                // Same rule as the WithDL40 branch, but for the plain STF_3/STF_4 enums; if
                // EnumInputOption3 is neither type, inputs 3 and 4 are left as they were.
                if (Enum.IsDefined(typeof(InputOption8X4Y_STF_3), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    inputSettings5X2Y.InputOption3 = (InputOption8X4Y_STF_3)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    inputSettings5X2Y.InputOption4 = (InputOption8X4Y_STF_4)otherConfigDataInfo.DEFINE_LIMITS.Value;//设置时输入3、4一样
                }
                else
                {
                    inputSettings5X2Y.InputOption3 = InputOption8X4Y_STF_3.NotUsed;
                    inputSettings5X2Y.InputOption4 = InputOption8X4Y_STF_4.NotUsed;
                }
            }


            //输入5、7、8
            switch (WorkMode)
            {
                // In EtherCAT mode, drives without USB support show the emergency stop on input 5
                // and touch probe on input 8, while USB-capable drives move the emergency stop
                // options onto input 8.
                case WorkModeForAll.EtherCat:
                    if (!AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                    {
                        // EMERGENCY_STOP_MI value 1 maps to EmgStopWhenClosed and 2 to
                        // EmgStopWhenOpen; any other value, zero included, shows NotUsed.
                        if (otherConfigDataInfo.EMERGENCY_STOP_MI.Value == 1)
                        {
                            inputSettings5X2Y.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenClosed;
                        }
                        else if (otherConfigDataInfo.EMERGENCY_STOP_MI.Value == 2)
                        {
                            inputSettings5X2Y.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenOpen;
                        }
                        else
                        {
                            inputSettings5X2Y.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.NotUsed;
                        }

                        // Input 8 is reset to TouchProb only when its enum type actually has to
                        // change, so a selection already made under the EtherCAT type is kept on
                        // later refreshes.
                        if (inputSettings5X2Y.EnumInputOption8 != typeof(InputOption8X4Y_STF_8ForEtherCAT))
                        {
                            inputSettings5X2Y.EnumInputOption8 = typeof(InputOption8X4Y_STF_8ForEtherCAT);
                            inputSettings5X2Y.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT.TouchProb;//STF-EtherCAT
                        }
                    }
                    else
                    {
                        // On USB-capable drives input 5 is always NotUsed, and input 8 is chosen
                        // from EMERGENCY_STOP instead of EMERGENCY_STOP_MI.
                        inputSettings5X2Y.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT.NotUsed;

                        // Only values 1, 2, 5, 6, 7 and 8 select an emergency stop variant; 5 and
                        // 6 are the warning forms, 7 and 8 the no-alarm forms, and every other
                        // value, e.g. 0 or 3, falls through to TouchProb.
                        if (otherConfigDataInfo.EMERGENCY_STOP.Value == 1)
                        {
                            inputSettings5X2Y.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenClosed;
                        }
                        else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 2)
                        {
                            inputSettings5X2Y.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenOpen;
                        }
                        //急停报警
                        else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 5)
                        {
                            inputSettings5X2Y.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenClosedWarning;
                        }
                        else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 6)
                        {
                            inputSettings5X2Y.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenOpenWarning;
                        }
                        //急停不报警
                        else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 7)
                        {
                            inputSettings5X2Y.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenClosedNoAlarm;
                        }
                        else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 8)
                        {
                            inputSettings5X2Y.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenOpenNoAlarm;
                        }
                        else
                        {
                            inputSettings5X2Y.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb;//STF-EtherCAT
                        }
                    }

                    // Both EtherCAT branches share this step: input 7 switches to the EtherCAT
                    // touch probe type and defaults to TouchProb only on a type change, otherwise
                    // its current value stays.
                    if (inputSettings5X2Y.EnumInputOption7 != typeof(InputOption8X4Y_STF_7ForEtherCAT))
                    {
                        inputSettings5X2Y.EnumInputOption7 = typeof(InputOption8X4Y_STF_7ForEtherCAT);
                        inputSettings5X2Y.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT.TouchProb;//STF-EtherCAT
                    }
                    break;
                // When input 7's type is switched back from an EtherCAT type it is set to NotUsed
                // here, and the line after the servo block sets it to NotUsed again in every case.
                case WorkModeForAll.SCL:
                    if (inputSettings5X2Y.EnumInputOption7 != typeof(InputOption8X4Y_STF_7))
                    {
                        inputSettings5X2Y.EnumInputOption7 = typeof(InputOption8X4Y_STF_7);
                        inputSettings5X2Y.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
                    }

                    // With AutoExecuteQProgram on, input 5 uses the STF_5 enum; with it off it
                    // uses STF_5ForSCLMode, which adds the NotUsedServoOn and NotUsedServoOff
                    // choices.
                    if (baudRateControl.AutoExecuteQProgram)
                    {
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)//伺服使能（常开）
                        {
                            inputSettings5X2Y.InputOption5 = InputOption8X4Y_STF_5.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)//伺服禁止（常闭）
                        {
                            inputSettings5X2Y.InputOption5 = InputOption8X4Y_STF_5.ServoOnWhenClosed;
                        }
                        else//没有伺服使能、伺服禁止的情况，都显示为未使用
                        {
                            inputSettings5X2Y.InputOption5 = InputOption8X4Y_STF_5.NotUsed;
                        }
                    }
                    else
                    {
                        // SERVO_ENABLE 1 and 2 give the normally open and normally closed servo-on
                        // choices, as in the branch above; other values fall back to what
                        // OPERATION_MODE implies.
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)//伺服使能（常开）
                        {
                            inputSettings5X2Y.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)//伺服禁止（常闭）
                        {
                            inputSettings5X2Y.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed;
                        }
                        else//没有伺服使能、伺服禁止的情况，显示十进制有有无伺服使能功能
                        {
                            // OPERATION_MODE 2 or 8 shows NotUsedServoOn and 5 or 10 shows
                            // NotUsedServoOff; for any other mode no branch matches and
                            // InputOption5 keeps its previous value.
                            if (otherConfigDataInfo.OPERATION_MODE.Value == 2 || otherConfigDataInfo.OPERATION_MODE.Value == 8)
                            {
                                inputSettings5X2Y.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn;
                            }
                            else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10)
                            {
                                inputSettings5X2Y.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff;
                            }
                        }
                    }

                    // In SCL mode inputs 7 and 8 always end as NotUsed, whatever the earlier steps
                    // set.
                    inputSettings5X2Y.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
                    inputSettings5X2Y.InputOption8 = InputOption8X4Y_STF_8.NotUsed;//STF-SCL
                    break;
                default:
                    // Any mode other than EtherCAT or SCL casts SERVO_ENABLE straight to the SS_5
                    // enum without an Enum.IsDefined check, so an unmatched number is passed
                    // through as an unnamed enum value.
                    inputSettings5X2Y.InputOption5 = (InputOption8X4Y_SS_5)otherConfigDataInfo.SERVO_ENABLE.Value;
                    inputSettings5X2Y.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
                    inputSettings5X2Y.InputOption8 = InputOption8X4Y_STF_8.NotUsed;
                    break;
            }

            #endregion

        }


        /// <summary>
        /// Fills the 5X3Y selectors with the same rules as the 5X2Y method, except that in EtherCAT
        /// mode there is no USB split: input 5 is always NotUsed and input 8 always carries the
        /// EMERGENCY_STOP choice.
        /// </summary>
        protected void DisplayInputOption5X3Y_STF4Axis_34578(OtherConfigDataInfo otherConfigDataInfo)
        {
            #region 输入选项

            //输入3，4
            if (inputSettings5X3Y.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
            {
                // As in the 5X2Y method, a DEFINE_LIMITS value the current enum does not define
                // gives NotUsed on both inputs 3 and 4, and an EnumInputOption3 of another type
                // leaves both untouched.
                if (Enum.IsDefined(typeof(InputOption8X4Y_STF_3_WithDL40), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    inputSettings5X3Y.InputOption3 = (InputOption8X4Y_STF_3_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    inputSettings5X3Y.InputOption4 = (InputOption8X4Y_STF_4_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;//设置时输入3、4一样
                }
                else
                {
                    inputSettings5X3Y.InputOption3 = InputOption8X4Y_STF_3_WithDL40.NotUsed;
                    inputSettings5X3Y.InputOption4 = InputOption8X4Y_STF_4_WithDL40.NotUsed;
                }
            }
            else if (inputSettings5X3Y.EnumInputOption3 == typeof(InputOption8X4Y_STF_3))
            {
                if (Enum.IsDefined(typeof(InputOption8X4Y_STF_3), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    inputSettings5X3Y.InputOption3 = (InputOption8X4Y_STF_3)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    inputSettings5X3Y.InputOption4 = (InputOption8X4Y_STF_4)otherConfigDataInfo.DEFINE_LIMITS.Value;//设置时输入3、4一样
                }
                else
                {
                    inputSettings5X3Y.InputOption3 = InputOption8X4Y_STF_3.NotUsed;
                    inputSettings5X3Y.InputOption4 = InputOption8X4Y_STF_4.NotUsed;
                }
            }


            //输入5、7、8
            switch (WorkMode)
            {
                // EtherCAT on this layout never reads EMERGENCY_STOP_MI; input 5 is forced to
                // NotUsed before input 8 is chosen.
                case WorkModeForAll.EtherCat:
                    inputSettings5X3Y.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT.NotUsed;//STF-EtherCAT-DS402 4轴没有此项
                    // Same mapping as the USB branch of the 5X2Y method: 1 and 2 plain, 5 and 6
                    // warning, 7 and 8 no-alarm, anything else TouchProb.
                    if (otherConfigDataInfo.EMERGENCY_STOP.Value == 1)
                    {
                        inputSettings5X3Y.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenClosed;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 2)
                    {
                        inputSettings5X3Y.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenOpen;
                    }
                    //急停报警
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 5)
                    {
                        inputSettings5X3Y.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenClosedWarning;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 6)
                    {
                        inputSettings5X3Y.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenOpenWarning;
                    }
                    //急停不报警
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 7)
                    {
                        inputSettings5X3Y.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenClosedNoAlarm;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 8)
                    {
                        inputSettings5X3Y.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenOpenNoAlarm;
                    }
                    else
                    {
                        inputSettings5X3Y.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb;//STF-EtherCAT
                    }

                    // The type switch again guards the TouchProb default, so an existing EtherCAT
                    // input 7 choice survives a refresh.
                    if (inputSettings5X3Y.EnumInputOption7 != typeof(InputOption8X4Y_STF_7ForEtherCAT))
                    {
                        inputSettings5X3Y.EnumInputOption7 = typeof(InputOption8X4Y_STF_7ForEtherCAT);
                        inputSettings5X3Y.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT.TouchProb;
                    }
                    break;
                // SCL handling of input 5 is identical to the 5X2Y method, including leaving
                // InputOption5 unchanged when neither SERVO_ENABLE nor OPERATION_MODE matches.
                case WorkModeForAll.SCL:
                    if (inputSettings5X3Y.EnumInputOption7 != typeof(InputOption8X4Y_STF_7))
                    {
                        inputSettings5X3Y.EnumInputOption7 = typeof(InputOption8X4Y_STF_7);
                        inputSettings5X3Y.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
                    }

                    // The AutoExecuteQProgram flag picks between the STF_5 enum and the
                    // STF_5ForSCLMode enum exactly as it does for 5X2Y.
                    if (baudRateControl.AutoExecuteQProgram)
                    {
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)//伺服使能（常开）
                        {
                            inputSettings5X3Y.InputOption5 = InputOption8X4Y_STF_5.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)//伺服禁止（常闭）
                        {
                            inputSettings5X3Y.InputOption5 = InputOption8X4Y_STF_5.ServoOnWhenClosed;
                        }
                        else//没有伺服使能、伺服禁止的情况，都显示为未使用
                        {
                            inputSettings5X3Y.InputOption5 = InputOption8X4Y_STF_5.NotUsed;
                        }
                    }
                    else
                    {
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)//伺服使能（常开）
                        {
                            inputSettings5X3Y.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)//伺服禁止（常闭）
                        {
                            inputSettings5X3Y.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed;
                        }
                        else//没有伺服使能、伺服禁止的情况，显示十进制有无伺服使能功能
                        {
                            if (otherConfigDataInfo.OPERATION_MODE.Value == 2 || otherConfigDataInfo.OPERATION_MODE.Value == 8)
                            {
                                inputSettings5X3Y.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn;
                            }
                            else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10)
                            {
                                inputSettings5X3Y.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff;
                            }
                        }
                    }

                    // Inputs 7 and 8 end as NotUsed in SCL mode, overriding the NotUsed default
                    // set during any type switch above.
                    inputSettings5X3Y.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
                    inputSettings5X3Y.InputOption8 = InputOption8X4Y_STF_8.NotUsed;
                    break;
                // Raw SERVO_ENABLE is cast to the SS_5 enum without range checking, the same as in
                // the 5X2Y method.
                default:
                    inputSettings5X3Y.InputOption5 = (InputOption8X4Y_SS_5)otherConfigDataInfo.SERVO_ENABLE.Value;
                    inputSettings5X3Y.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
                    inputSettings5X3Y.InputOption8 = InputOption8X4Y_STF_8.NotUsed;
                    break;
            }

            #endregion
        }


        /// <summary>
        /// Fills the 3X2Y selectors: input 3 and 4 from DEFINE_LIMITS only for the WithDL40 type,
        /// input 7 in EtherCAT mode from firmware-dependent touch probe or emergency stop settings,
        /// and input 5 in every other mode from SERVO_ENABLE and OPERATION_MODE; this layout has no
        /// input 8.
        /// </summary>
        protected void DisplayInputOption3X2Y_STF4Axis(OtherConfigDataInfo otherConfigDataInfo)
        {
            #region 输入选项

            //输入3，4
            if (inputSettings3X2Y.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
            {
                // Only the WithDL40 enum is handled here; with any other EnumInputOption3 type
                // inputs 3 and 4 keep their current values.
                if (Enum.IsDefined(typeof(InputOption8X4Y_STF_3_WithDL40), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    inputSettings3X2Y.InputOption3 = (InputOption8X4Y_STF_3_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    inputSettings3X2Y.InputOption4 = (InputOption8X4Y_STF_4_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;//设置时输入3、4一样
                }
                else
                {
                    inputSettings3X2Y.InputOption3 = InputOption8X4Y_STF_3_WithDL40.NotUsed;
                    inputSettings3X2Y.InputOption4 = InputOption8X4Y_STF_4_WithDL40.NotUsed;
                }
            }


            //输入5、7
            switch (WorkMode)
            {
                // The firmware flags are tested in order, so a drive matching both the touch probe
                // flags and the X7 emergency stop flags gets the touch probe choices on input 7.
                case WorkModeForAll.EtherCat:
                    // On these firmware levels the type is switched without a default value,
                    // because input 7 is always assigned right after from STF_TOUCHPROBE.
                    if (AppSettings.Is_STF4X_LaterThan210O_TP || AppSettings.Is_STF2X_LaterThan220f_TP)
                    {
                        if (inputSettings3X2Y.EnumInputOption7 != typeof(InputOption8X4Y_STF_7ForEtherCAT_LaterThan210O))
                        {
                            inputSettings3X2Y.EnumInputOption7 = typeof(InputOption8X4Y_STF_7ForEtherCAT_LaterThan210O);
                        }

                        // STF_TOUCHPROBE 2 selects TouchProb2; every other value, zero included,
                        // selects TouchProb1.
                        if (otherConfigDataInfo.STF_TOUCHPROBE.Value == 2)
                        {
                            inputSettings3X2Y.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT_LaterThan210O.TouchProb2;
                        }
                        else
                        {
                            inputSettings3X2Y.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT_LaterThan210O.TouchProb1;
                        }
                    }
                    else if (AppSettings.Is_STF4X_LaterThan210Q_Support_X7EmgStop || AppSettings.Is_STF2X_LaterThan210G_Support_X7EmgStop)
                    {
                        // Input 7 carries the emergency stop options on these firmware levels, and
                        // the value is always assigned below, so no default is needed when the
                        // type changes.
                        if (inputSettings3X2Y.EnumInputOption7 != typeof(InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop))
                        {
                            inputSettings3X2Y.EnumInputOption7 = typeof(InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop);
                        }

                        // EMERGENCY_STOP takes priority over STF_TOUCHPROBE: only when it is not
                        // 1, 2, 5, 6, 7 or 8 does the touch probe setting decide, e.g.
                        // EMERGENCY_STOP 0 with STF_TOUCHPROBE 2 gives TouchProb2.
                        if (otherConfigDataInfo.EMERGENCY_STOP.Value == 1)
                        {
                            inputSettings3X2Y.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop.EmgStopWhenClosed;
                        }
                        else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 2)
                        {
                            inputSettings3X2Y.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop.EmgStopWhenOpen;
                        }
                        //急停报警
                        else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 5)
                        {
                            inputSettings3X2Y.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop.EmgStopWhenClosedWarning;
                        }
                        else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 6)
                        {
                            inputSettings3X2Y.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop.EmgStopWhenOpenWarning;
                        }
                        //急停不报警
                        else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 7)
                        {
                            inputSettings3X2Y.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop.EmgStopWhenClosedNoAlarm;
                        }
                        else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 8)
                        {
                            inputSettings3X2Y.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop.EmgStopWhenOpenNoAlarm;
                        }
                        else if (otherConfigDataInfo.STF_TOUCHPROBE.Value == 2)
                        {
                            inputSettings3X2Y.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop.TouchProb2;
                        }
                        else
                        {
                            inputSettings3X2Y.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop.TouchProb1;
                        }
                    }
                    else
                    {
                        // Older firmware keeps the single TouchProb option, set only when the type
                        // changes so an existing choice is not overwritten.
                        if (inputSettings3X2Y.EnumInputOption7 != typeof(InputOption8X4Y_STF_7ForEtherCAT))
                        {
                            inputSettings3X2Y.EnumInputOption7 = typeof(InputOption8X4Y_STF_7ForEtherCAT);
                            inputSettings3X2Y.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT.TouchProb;
                        }
                    }
                    // Input 5 is cleared to null in every EtherCAT case, after input 7 has been
                    // set.
                    inputSettings3X2Y.InputOption5 = null;//STF-EtherCAT 不用显示此项
                    break;
                default:
                    // A null EnumInputOption5 means this layout offers no input 5, so the method
                    // returns without touching it; unlike the other two methods, inputs 7 and 8
                    // are not reset outside EtherCAT mode.
                    if (inputSettings3X2Y.EnumInputOption5 == null)
                    {
                        break;
                    }
                    // This branch covers every non-EtherCAT mode, SCL included, and uses the same
                    // AutoExecuteQProgram split between the STF_5 and STF_5ForSCLMode enums.
                    if (baudRateControl.AutoExecuteQProgram)
                    {
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)//伺服使能（常开）
                        {
                            inputSettings3X2Y.InputOption5 = InputOption8X4Y_STF_5.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)//伺服禁止（常闭）
                        {
                            inputSettings3X2Y.InputOption5 = InputOption8X4Y_STF_5.ServoOnWhenClosed;
                        }
                        else//没有伺服使能、伺服禁止的情况，都显示为未使用
                        {
                            inputSettings3X2Y.InputOption5 = InputOption8X4Y_STF_5.NotUsed;
                        }
                    }
                    else
                    {
                        // Unlike the 5X2Y and 5X3Y methods, this path always assigns input 5,
                        // because an OPERATION_MODE outside 2, 8, 5 and 10 ends in the final else.
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)//伺服使能（常开）
                        {
                            inputSettings3X2Y.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)//伺服禁止（常闭）
                        {
                            inputSettings3X2Y.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed;
                        }
                        else//没有伺服使能、伺服禁止的情况，显示十进制有无伺服使能功能
                        {
                            if (otherConfigDataInfo.OPERATION_MODE.Value == 2 || otherConfigDataInfo.OPERATION_MODE.Value == 8)
                            {
                                inputSettings3X2Y.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn;
                            }
                            else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10)
                            {
                                inputSettings3X2Y.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff;
                            }
                            else
                            {
                                // Unmatched operation modes default to NotUsedServoOn, e.g.
                                // OPERATION_MODE 0 with SERVO_ENABLE 0 shows NotUsedServoOn.
                                inputSettings3X2Y.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn;
                            }
                        }
                    }
                    break;
            }
            #endregion

        }
        #endregion

    }
}
