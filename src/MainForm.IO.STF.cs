/*
 * Moves IO settings for several STF stepper drive models between the MainForm's IO settings
 * controls and an OtherConfigDataInfo register set. The Bind methods give each control its labels
 * and the enum type for each input or output slot. They must run before the Display methods, which
 * fill an input only when the control already holds the expected enum type. The Display methods
 * decode register values into enum selections, and the Build methods encode them back, returning
 * false on a null target or an unset slot. WorkMode and baudRateControl.AutoExecuteQProgram are
 * read at call time and choose the branches in all three groups, so Bind, Display and Build must
 * see the same mode.
 */
using System;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region STF 步进驱动器 IO 选项

        /// <summary>
        /// 绑定 2X1Y_STF 输入 1、2（限位）
        /// </summary>
        public void BindInputOption2X1Y_STF_12()
        {
            // The labels are reassigned on every call, while the enum types below change only when
            // they differ from what the control already holds.
            this.ioSettings2X1Y.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_Limit_STF);
            this.ioSettings2X1Y.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_Limit_STF);
            // The type is assigned only when it differs, so a repeat call keeps whatever the user
            // has already picked under the same type.
            if (this.ioSettings2X1Y.EnumInputOption1 != typeof(InputOption2X1Y_STF_1))
            {
                this.ioSettings2X1Y.EnumInputOption1 = typeof(InputOption2X1Y_STF_1);
            }
            if (this.ioSettings2X1Y.EnumInputOption2 != typeof(InputOption2X1Y_STF_2))
            {
                this.ioSettings2X1Y.EnumInputOption2 = typeof(InputOption2X1Y_STF_2);
            }
        }

        /// <summary>
        /// 绑定 2X2Y_STF4XC 输入 1、2（限位）
        /// </summary>
        public void BindInputOption2X2Y_STF4XC_12()
        {
            // This is the 2X1Y binding applied to ioSettings2X2Y, reusing the InputOption2X1Y_STF
            // enums, so DisplayInputOption2X2Y_STF4XC also checks for InputOption2X1Y_STF_1.
            this.ioSettings2X2Y.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_Limit_STF);
            this.ioSettings2X2Y.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_Limit_STF);
            if (this.ioSettings2X2Y.EnumInputOption1 != typeof(InputOption2X1Y_STF_1))
            {
                this.ioSettings2X2Y.EnumInputOption1 = typeof(InputOption2X1Y_STF_1);
            }
            if (this.ioSettings2X2Y.EnumInputOption2 != typeof(InputOption2X1Y_STF_2))
            {
                this.ioSettings2X2Y.EnumInputOption2 = typeof(InputOption2X1Y_STF_2);
            }
        }

        /// <summary>
        /// 绑定 3X1Y_STF_6X_SX 输入 1、2、5
        /// </summary>
        public void BindInputOption3X1Y_STF_6X_SX_125()
        {
            // Unlike the limit bindings, these inputs use the InputOption8X4Y_STF enums shared
            // with the 8X4Y model.
            this.formIOSettings3X1Y_STF_6X_SX.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_STF);
            this.formIOSettings3X1Y_STF_6X_SX.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_STF);
            if (this.formIOSettings3X1Y_STF_6X_SX.EnumInputOption1 != typeof(InputOption8X4Y_STF_1))
            {
                // Switching the enum type also resets the selection to NotUsed, so the control
                // never keeps a value from the previous enum type. On a repeat call with the type
                // already set, the selection stays as it is.
                this.formIOSettings3X1Y_STF_6X_SX.EnumInputOption1 = typeof(InputOption8X4Y_STF_1);
                this.formIOSettings3X1Y_STF_6X_SX.InputOption1 = InputOption8X4Y_STF_1.NotUsed;
            }
            if (this.formIOSettings3X1Y_STF_6X_SX.EnumInputOption2 != typeof(InputOption8X4Y_STF_2))
            {
                this.formIOSettings3X1Y_STF_6X_SX.EnumInputOption2 = typeof(InputOption8X4Y_STF_2);
                this.formIOSettings3X1Y_STF_6X_SX.InputOption2 = InputOption8X4Y_STF_2.NotUsed;
            }

            // Input 5's enum depends on mode. SCL with AutoExecuteQProgram off gets
            // InputOption8X4Y_STF_5ForSCLMode, whose NotUsedServoOff member the Build methods test
            // for, and every other case gets InputOption8X4Y_STF_5. Input 5 has no NotUsed reset,
            // so its selection is left to DisplayInputOption3X1Y_STF_6X_SX.
            if (this.WorkMode == WorkModeForAll.SCL && !this.baudRateControl.AutoExecuteQProgram)
            {
                this.formIOSettings3X1Y_STF_6X_SX.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5);
                if (this.formIOSettings3X1Y_STF_6X_SX.EnumInputOption5 != typeof(InputOption8X4Y_STF_5ForSCLMode))
                {
                    this.formIOSettings3X1Y_STF_6X_SX.EnumInputOption5 = typeof(InputOption8X4Y_STF_5ForSCLMode);
                }
            }
            else
            {
                // This label and enum pairing is repeated in the 5X2Y and 8X4Y bindings, so a
                // change here should be mirrored there to keep Display and Build consistent.
                this.formIOSettings3X1Y_STF_6X_SX.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5ForSCLMode);
                if (this.formIOSettings3X1Y_STF_6X_SX.EnumInputOption5 != typeof(InputOption8X4Y_STF_5))
                {
                    this.formIOSettings3X1Y_STF_6X_SX.EnumInputOption5 = typeof(InputOption8X4Y_STF_5);
                }
            }
        }

        /// <summary>
        /// 绑定 5X2Y_STF 输入 3、4、5、7、8：EtherCAT 下无 USB 的型号急停在输入 5，有 USB 的在输入 8
        /// </summary>
        public void BindInputOption5X2Y_STF_34578()
        {
            // In EtherCAT mode, inputs 3, 4, 5, 7 and 8 get EtherCAT labels, and inputs 3 and 4
            // use the WithDL40 enums. The other modes use the plain STF enums and set input 5's
            // label in the three-way branch at the end.
            if (this.WorkMode == WorkModeForAll.EtherCat)
            {
                this.inputSettings5X2Y.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_Ethercat_03);
                this.inputSettings5X2Y.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_Ethercat_04);
                // Input 5's EtherCAT label is the same for both USB variants, even though its enum
                // type differs below.
                this.inputSettings5X2Y.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5_ForEtherCat);
                this.inputSettings5X2Y.InputOption7Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption7_ForEtherCat);
                this.inputSettings5X2Y.InputOption8Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption8_ForEtherCat);
                if (this.inputSettings5X2Y.EnumInputOption3 != typeof(InputOption8X4Y_STF_3_WithDL40))
                {
                    this.inputSettings5X2Y.EnumInputOption3 = typeof(InputOption8X4Y_STF_3_WithDL40);
                }
                if (this.inputSettings5X2Y.EnumInputOption4 != typeof(InputOption8X4Y_STF_4_WithDL40))
                {
                    this.inputSettings5X2Y.EnumInputOption4 = typeof(InputOption8X4Y_STF_4_WithDL40);
                }

                // 输入 7 和无 USB 型号的输入 8 的类型由 DisplayInputOption5X2Y_STF_34578 设定
                if (!AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                {
                    // Without USB, input 5 carries the emergency-stop enum, which
                    // Build5X2Y_STF_IO_ConfigurationToOtherConfigDataInfo writes to
                    // EMERGENCY_STOP_MI. Input 8's type is not touched in this case.
                    if (this.inputSettings5X2Y.EnumInputOption5 != typeof(InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop))
                    {
                        this.inputSettings5X2Y.EnumInputOption5 = typeof(InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop);
                    }
                }
                else
                {
                    // With USB, input 5 takes the plain EtherCAT enum, and input 8 takes the
                    // emergency-stop enum, which the Build method writes to EMERGENCY_STOP
                    // instead.
                    if (this.inputSettings5X2Y.EnumInputOption5 != typeof(InputOption8X4Y_STF_5_ForEtherCAT))
                    {
                        this.inputSettings5X2Y.EnumInputOption5 = typeof(InputOption8X4Y_STF_5_ForEtherCAT);
                    }
                    if (this.inputSettings5X2Y.EnumInputOption8 != typeof(InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop))
                    {
                        this.inputSettings5X2Y.EnumInputOption8 = typeof(InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop);
                        // Only on a type change is input 8 preset, and it is preset to TouchProb
                        // rather than NotUsed. A repeat call keeps the user's choice.
                        this.inputSettings5X2Y.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb;
                    }
                }
            }
            else
            {
                // Outside EtherCAT, inputs 3 and 4 switch back to the STF enums without a value
                // reset. Inputs 7 and 8 are reset to NotUsed whenever their type changes.
                this.inputSettings5X2Y.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_03);
                this.inputSettings5X2Y.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_04);
                this.inputSettings5X2Y.InputOption7Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption7);
                this.inputSettings5X2Y.InputOption8Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption8);
                if (this.inputSettings5X2Y.EnumInputOption3 != typeof(InputOption8X4Y_STF_3))
                {
                    this.inputSettings5X2Y.EnumInputOption3 = typeof(InputOption8X4Y_STF_3);
                }
                if (this.inputSettings5X2Y.EnumInputOption4 != typeof(InputOption8X4Y_STF_4))
                {
                    this.inputSettings5X2Y.EnumInputOption4 = typeof(InputOption8X4Y_STF_4);
                }
                if (this.inputSettings5X2Y.EnumInputOption7 != typeof(InputOption8X4Y_STF_7))
                {
                    this.inputSettings5X2Y.EnumInputOption7 = typeof(InputOption8X4Y_STF_7);
                    this.inputSettings5X2Y.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
                }
                if (this.inputSettings5X2Y.EnumInputOption8 != typeof(InputOption8X4Y_STF_8))
                {
                    this.inputSettings5X2Y.EnumInputOption8 = typeof(InputOption8X4Y_STF_8);
                    this.inputSettings5X2Y.InputOption8 = InputOption8X4Y_STF_8.NotUsed;
                }

                // IO 5：SCL 以外的模式显示时按 InputOption8X4Y_SS_5 取值
                if (this.WorkMode == WorkModeForAll.SCL && !this.baudRateControl.AutoExecuteQProgram)
                {
                    this.inputSettings5X2Y.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5);
                    if (this.inputSettings5X2Y.EnumInputOption5 != typeof(InputOption8X4Y_STF_5ForSCLMode))
                    {
                        this.inputSettings5X2Y.EnumInputOption5 = typeof(InputOption8X4Y_STF_5ForSCLMode);
                    }
                }
                else if (this.WorkMode == WorkModeForAll.SCL)
                {
                    this.inputSettings5X2Y.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5ForSCLMode);
                    if (this.inputSettings5X2Y.EnumInputOption5 != typeof(InputOption8X4Y_STF_5))
                    {
                        this.inputSettings5X2Y.EnumInputOption5 = typeof(InputOption8X4Y_STF_5);
                    }
                }
                else
                {
                    this.inputSettings5X2Y.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5);
                    // In a non-SCL, non-EtherCAT mode, the Build method passes this
                    // InputOption8X4Y_SS_5 selection to SERVO_ENABLE through Convert.ToInt32, so
                    // its member's number becomes the register value.
                    if (this.inputSettings5X2Y.EnumInputOption5 != typeof(InputOption8X4Y_SS_5))
                    {
                        this.inputSettings5X2Y.EnumInputOption5 = typeof(InputOption8X4Y_SS_5);
                    }
                }
            }
        }

        /// <summary>
        /// 绑定 8X4Y_STF 输入 1、2
        /// </summary>
        public void BindInputOption8X4Y_STF_12()
        {
            // Inputs 1 and 2 of the 8X4Y model share their enum types and their NotUsed reset with
            // inputs 1 and 2 of the 3X1Y_STF_6X_SX binding.
            this.ioSettings8X4Y_STF.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_STF);
            this.ioSettings8X4Y_STF.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_STF);
            if (this.ioSettings8X4Y_STF.EnumInputOption1 != typeof(InputOption8X4Y_STF_1))
            {
                this.ioSettings8X4Y_STF.EnumInputOption1 = typeof(InputOption8X4Y_STF_1);
                this.ioSettings8X4Y_STF.InputOption1 = InputOption8X4Y_STF_1.NotUsed;
            }
            if (this.ioSettings8X4Y_STF.EnumInputOption2 != typeof(InputOption8X4Y_STF_2))
            {
                this.ioSettings8X4Y_STF.EnumInputOption2 = typeof(InputOption8X4Y_STF_2);
                this.ioSettings8X4Y_STF.InputOption2 = InputOption8X4Y_STF_2.NotUsed;
            }
        }

        /// <summary>
        /// 绑定 8X4Y_STF 输入 3~8
        /// </summary>
        public void BindInputOption8X4Y_STF_345678()
        {
            // Input 5's label is set in the mode branch at the end, which is why it is absent from
            // this list.
            this.ioSettings8X4Y_STF.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_03);
            this.ioSettings8X4Y_STF.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_04);
            this.ioSettings8X4Y_STF.InputOption6Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption6_STF);
            this.ioSettings8X4Y_STF.InputOption7Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption7);
            this.ioSettings8X4Y_STF.InputOption8Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption8);
            // Inputs 3 and 4 keep their selection on a type change, while inputs 6, 7 and 8 are
            // reset to NotUsed.
            if (this.ioSettings8X4Y_STF.EnumInputOption3 != typeof(InputOption8X4Y_STF_3))
            {
                this.ioSettings8X4Y_STF.EnumInputOption3 = typeof(InputOption8X4Y_STF_3);
            }
            if (this.ioSettings8X4Y_STF.EnumInputOption4 != typeof(InputOption8X4Y_STF_4))
            {
                this.ioSettings8X4Y_STF.EnumInputOption4 = typeof(InputOption8X4Y_STF_4);
            }
            if (this.ioSettings8X4Y_STF.EnumInputOption6 != typeof(InputOption8X4Y_STF_6))
            {
                this.ioSettings8X4Y_STF.EnumInputOption6 = typeof(InputOption8X4Y_STF_6);
                this.ioSettings8X4Y_STF.InputOption6 = InputOption8X4Y_STF_6.NotUsed;
            }
            if (this.ioSettings8X4Y_STF.EnumInputOption7 != typeof(InputOption8X4Y_STF_7))
            {
                this.ioSettings8X4Y_STF.EnumInputOption7 = typeof(InputOption8X4Y_STF_7);
                this.ioSettings8X4Y_STF.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
            }
            if (this.ioSettings8X4Y_STF.EnumInputOption8 != typeof(InputOption8X4Y_STF_8))
            {
                this.ioSettings8X4Y_STF.EnumInputOption8 = typeof(InputOption8X4Y_STF_8);
                this.ioSettings8X4Y_STF.InputOption8 = InputOption8X4Y_STF_8.NotUsed;
            }

            // This is the same input-5 rule as the 3X1Y_STF_6X_SX binding. Only SCL with
            // AutoExecuteQProgram off uses the ForSCLMode enum, and DisplayInputOption8X4Y_STF
            // applies the same test when it decodes the value.
            if (this.WorkMode == WorkModeForAll.SCL && !this.baudRateControl.AutoExecuteQProgram)
            {
                this.ioSettings8X4Y_STF.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5);
                if (this.ioSettings8X4Y_STF.EnumInputOption5 != typeof(InputOption8X4Y_STF_5ForSCLMode))
                {
                    this.ioSettings8X4Y_STF.EnumInputOption5 = typeof(InputOption8X4Y_STF_5ForSCLMode);
                }
            }
            else
            {
                this.ioSettings8X4Y_STF.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5ForSCLMode);
                if (this.ioSettings8X4Y_STF.EnumInputOption5 != typeof(InputOption8X4Y_STF_5))
                {
                    this.ioSettings8X4Y_STF.EnumInputOption5 = typeof(InputOption8X4Y_STF_5);
                }
            }
        }

        /// <summary>
        /// 绑定 3X1Y_STF_6X_SX 输出
        /// </summary>
        public void BindOutputOption3X1Y_STF_6X_SX()
        {
            // This model has output 1 only. It uses the 8X4Y output-1 enum, so the shared
            // alarm/motion encoding in Build and decoding in Display apply unchanged.
            this.formIOSettings3X1Y_STF_6X_SX.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_01);
            if (this.formIOSettings3X1Y_STF_6X_SX.EnumOutputOption1 != typeof(OutputOption8X4Y_STF_1))
            {
                this.formIOSettings3X1Y_STF_6X_SX.EnumOutputOption1 = typeof(OutputOption8X4Y_STF_1);
            }
        }

        /// <summary>
        /// 构造3X1Y_STF_6X_SX IO配置成OtherConfigDataInfo
        /// </summary>
        public bool Build3X1Y_STF_6X_SX_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // The method returns false without writing anything when the target is null or when
            // input 5 or output 1 has no enum type or selection, for example when Bind has not
            // run. Callers must check the result.
            if (otherConfigDataInfo == null) return false;
            if (formIOSettings3X1Y_STF_6X_SX.EnumInputOption5 == null || formIOSettings3X1Y_STF_6X_SX.InputOption5 == null
                || formIOSettings3X1Y_STF_6X_SX.EnumOutputOption1 == null || formIOSettings3X1Y_STF_6X_SX.OutputOption1 == null)
            {
                return false;
            }

            // WorkMode is read once, so every branch below sees the same mode.
            var workMode = this.WorkMode;

            // The limit registers are filled first, so any field written both there and below ends
            // with the value set below.
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            // Convert.ToInt32 of a boxed enum gives its underlying number, so the chosen input-5
            // member goes straight into SERVO_ENABLE. The SCL branch may overwrite it.
            otherConfigDataInfo.SERVO_ENABLE.Value = Convert.ToInt32(formIOSettings3X1Y_STF_6X_SX.InputOption5);
            // Example: in SCL with AutoExecuteQProgram off and NotUsedServoOff chosen,
            // CONTROL_MODE becomes 21, SERVO_ENABLE 3 and OPERATION_MODE 5.
            // DisplayInputOption3X1Y_STF_6X_SX reads this back as NotUsedServoOff, because
            // SERVO_ENABLE 3 is neither 1 nor 2 and OPERATION_MODE is 5. With AutoExecuteQProgram
            // on, OPERATION_MODE becomes 7 and SERVO_ENABLE keeps the converted enum value.
            if (workMode == WorkModeForAll.SCL)
            {
                // Building in SCL mode also disables chk_UseModbus, so this call changes the form
                // as well as the config object.
                chk_UseModbus.Enabled = false;
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;
                // The Equals test below matches only when input 5 holds an
                // InputOption8X4Y_STF_5ForSCLMode value, because enum Equals requires the same
                // enum type. With AutoExecuteQProgram on, input 5 is bound to
                // InputOption8X4Y_STF_5, and that test is never reached.
                if (baudRateControl.AutoExecuteQProgram)
                    otherConfigDataInfo.OPERATION_MODE.Value = 7;
                else if (formIOSettings3X1Y_STF_6X_SX.InputOption5.Equals(InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff))
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.OPERATION_MODE.Value = 5;
                }
            }

            // Output 1 decides two registers. Both start at 3, and only the one matching the
            // choice is changed. For example, ClosedWhenMoving gives ALARM_OUTPUT 3 and
            // MOTION_OUTPUT1 1, which reads back as ClosedWhenMoving. NotUsed leaves both
            // registers at 3 and reads back as NotUsed.
            var outPutOption1 = (OutputOption8X4Y_STF_1)formIOSettings3X1Y_STF_6X_SX.OutputOption1;
            otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
            otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
            // The fault choices are written as their own numeric values, and the Display methods
            // accept only 1 or 2 in ALARM_OUTPUT. The round trip therefore holds only while
            // ClosedOnFault and OpenOnFault carry those numbers.
            if (outPutOption1 == OutputOption8X4Y_STF_1.ClosedOnFault || outPutOption1 == OutputOption8X4Y_STF_1.OpenOnFault)
                otherConfigDataInfo.ALARM_OUTPUT.Value = (int)outPutOption1;
            else if (outPutOption1 == OutputOption8X4Y_STF_1.ClosedWhenMoving)
                otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;
            else if (outPutOption1 == OutputOption8X4Y_STF_1.OpenWhenMoving)
                otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;
            // A true result means input 5, the mode registers and both output-1 registers have all
            // been written.
            return true;
        }

        /// <summary>
        /// 构造5X2Y_STF IO配置成OtherConfigDataInfo
        /// </summary>
        public bool Build5X2Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // Besides a null target, the method returns false when any of inputs 3, 4, 5 and 8 or
            // outputs 1 and 2 lacks a type or a selection. All six slots must therefore be bound
            // and set before building in any mode.
            if (otherConfigDataInfo == null) return false;
            if (inputSettings5X2Y.EnumInputOption3 == null || inputSettings5X2Y.InputOption3 == null
                || inputSettings5X2Y.EnumInputOption4 == null || inputSettings5X2Y.InputOption4 == null
                || inputSettings5X2Y.EnumInputOption5 == null || inputSettings5X2Y.InputOption5 == null
                || inputSettings5X2Y.EnumInputOption8 == null || inputSettings5X2Y.InputOption8 == null
                || inputSettings5X2Y.EnumOutputOption1 == null || inputSettings5X2Y.OutputOption1 == null
                || inputSettings5X2Y.EnumOutputOption2 == null || inputSettings5X2Y.OutputOption2 == null)
            {
                return false;
            }

            var workMode = this.WorkMode;

            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            // EtherCAT fixes CONTROL_MODE at 21, OPERATION_MODE at 2 and SERVO_ENABLE at 3,
            // whatever input 5 holds. An emergency-stop register is written only from a slot that
            // Bind gave a WithEmgStop enum: input 5 without USB, input 8 with USB. The other
            // register is not written here.
            if (workMode == WorkModeForAll.EtherCat)
            {
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;
                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                if (inputSettings5X2Y.EnumInputOption5 == typeof(InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop))
                    otherConfigDataInfo.EMERGENCY_STOP_MI.Value = (int)(InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop)inputSettings5X2Y.InputOption5;
                if (inputSettings5X2Y.EnumInputOption8 == typeof(InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop))
                    otherConfigDataInfo.EMERGENCY_STOP.Value = (int)(InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop)inputSettings5X2Y.InputOption8;
            }
            else
                otherConfigDataInfo.SERVO_ENABLE.Value = Convert.ToInt32(inputSettings5X2Y.InputOption5);
            // The SCL block runs after the EtherCAT split and follows the 3X1Y_STF_6X_SX rules.
            // CONTROL_MODE is 21 and OPERATION_MODE is 2, then OPERATION_MODE becomes 7 with
            // AutoExecuteQProgram, or SERVO_ENABLE 3 and OPERATION_MODE 5 for NotUsedServoOff.
            if (workMode == WorkModeForAll.SCL)
            {
                chk_UseModbus.Enabled = false;
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;
                if (baudRateControl.AutoExecuteQProgram)
                    otherConfigDataInfo.OPERATION_MODE.Value = 7;
                else if (inputSettings5X2Y.InputOption5.Equals(InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff))
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.OPERATION_MODE.Value = 5;
                }
            }

            // Output 1 follows the alarm/motion scheme used for every STF model in this file.
            var outPutOption1 = (OutputOption8X4Y_STF_1)inputSettings5X2Y.OutputOption1;
            otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
            otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
            if (outPutOption1 == OutputOption8X4Y_STF_1.ClosedOnFault || outPutOption1 == OutputOption8X4Y_STF_1.OpenOnFault)
                otherConfigDataInfo.ALARM_OUTPUT.Value = (int)outPutOption1;
            else if (outPutOption1 == OutputOption8X4Y_STF_1.ClosedWhenMoving)
                otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;
            else if (outPutOption1 == OutputOption8X4Y_STF_1.OpenWhenMoving)
                otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;

            // Output 2 pairs BRAKE_OUTPUT with MOTION_OUTPUT2 in the same way. Both start at 3, a
            // brake choice writes its own number into BRAKE_OUTPUT, ClosedWhenMoving gives
            // MOTION_OUTPUT2 1 and OpenWhenMoving gives 2. DisplayOutputOption5X2Y_STF decodes the
            // pair in the same order.
            var outPutOption2 = (OutputOption8X4Y_STF_2)inputSettings5X2Y.OutputOption2;
            otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
            otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
            if (outPutOption2 == OutputOption8X4Y_STF_2.ClosedToReleaseBrake || outPutOption2 == OutputOption8X4Y_STF_2.OpenToReleaseBrake)
                otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)outPutOption2;
            else if (outPutOption2 == OutputOption8X4Y_STF_2.ClosedWhenMoving)
                otherConfigDataInfo.MOTION_OUTPUT2.Value = 1;
            else if (outPutOption2 == OutputOption8X4Y_STF_2.OpenWhenMoving)
                otherConfigDataInfo.MOTION_OUTPUT2.Value = 2;
            return true;
        }

        /// <summary>
        /// 构造5X3Y_STF4Axis IO配置成OtherConfigDataInfo
        /// </summary>
        public bool Build5X3Y_STF4Axis_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // && binds tighter than ||, so the mode test guards only the input-5 pair. Input 5
            // must be set in SCL and EtherCAT modes. In other modes it may be null, and
            // Convert.ToInt32 of null yields 0 for SERVO_ENABLE.
            if (otherConfigDataInfo == null) return false;
            if (inputSettings5X3Y.EnumInputOption3 == null || inputSettings5X3Y.InputOption3 == null
                || inputSettings5X3Y.EnumInputOption4 == null || inputSettings5X3Y.InputOption4 == null
                || (this.WorkMode == WorkModeForAll.SCL || this.WorkMode == WorkModeForAll.EtherCat) && (inputSettings5X3Y.EnumInputOption5 == null || inputSettings5X3Y.InputOption5 == null)
                || inputSettings5X3Y.EnumInputOption8 == null || inputSettings5X3Y.InputOption8 == null
                || inputSettings5X3Y.EnumOutputOption1 == null || inputSettings5X3Y.OutputOption1 == null
                || inputSettings5X3Y.EnumOutputOption2 == null || inputSettings5X3Y.OutputOption2 == null
                || inputSettings5X3Y.EnumOutputOption3 == null || inputSettings5X3Y.OutputOption3 == null)
            {
                return false;
            }

            var workMode = this.WorkMode;

            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            // This model has no EMERGENCY_STOP_MI path. Only input 8 can feed EMERGENCY_STOP, and
            // only when its type is the WithEmgStop enum.
            if (workMode == WorkModeForAll.EtherCat)
            {
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;
                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                if (inputSettings5X3Y.EnumInputOption8 == typeof(InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop))
                    otherConfigDataInfo.EMERGENCY_STOP.Value = (int)(InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop)inputSettings5X3Y.InputOption8;
            }
            else
                otherConfigDataInfo.SERVO_ENABLE.Value = Convert.ToInt32(inputSettings5X3Y.InputOption5);
            if (workMode == WorkModeForAll.SCL)
            {
                chk_UseModbus.Enabled = false;
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;
                if (baudRateControl.AutoExecuteQProgram)
                    otherConfigDataInfo.OPERATION_MODE.Value = 7;
                else if (inputSettings5X3Y.InputOption5.Equals(InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff))
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.OPERATION_MODE.Value = 5;
                }
            }

            // Output 1 uses the shared alarm/motion scheme, so DisplayOutputOption5X3Y_STF4Axis
            // decodes it like every other model.
            var outPutOption1 = (OutputOption8X4Y_STF_1)inputSettings5X3Y.OutputOption1;
            otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
            otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
            if (outPutOption1 == OutputOption8X4Y_STF_1.ClosedOnFault || outPutOption1 == OutputOption8X4Y_STF_1.OpenOnFault)
                otherConfigDataInfo.ALARM_OUTPUT.Value = (int)outPutOption1;
            else if (outPutOption1 == OutputOption8X4Y_STF_1.ClosedWhenMoving)
                otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;
            else if (outPutOption1 == OutputOption8X4Y_STF_1.OpenWhenMoving)
                otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;

            // Output 2 has no motion option here. MOTION_OUTPUT2 is always 3, and BRAKE_OUTPUT
            // takes the OutputOption8X4Y_STF4Axis_2 number directly, including NotUsed's number.
            otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)(OutputOption8X4Y_STF4Axis_2)inputSettings5X3Y.OutputOption2;

            // Output 3 is written as its raw enum number, with no default.
            // DisplayOutputOption5X3Y_STF4Axis reads it back only if Enum.IsDefined accepts it.
            otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)(OutputOption8X4Y_STF_3)inputSettings5X3Y.OutputOption3;
            return true;
        }

        /// <summary>
        /// 构造8X4Y_STF IO配置成OtherConfigDataInfo
        /// </summary>
        public bool Build8X4Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // The 8X4Y check covers inputs 3 to 5 and all four outputs. Inputs 1, 2 and 6 to 8 are
            // neither checked nor written here.
            if (otherConfigDataInfo == null) return false;
            if (ioSettings8X4Y_STF.EnumInputOption3 == null || ioSettings8X4Y_STF.InputOption3 == null
                || ioSettings8X4Y_STF.EnumInputOption4 == null || ioSettings8X4Y_STF.InputOption4 == null
                || ioSettings8X4Y_STF.EnumInputOption5 == null || ioSettings8X4Y_STF.InputOption5 == null
                || ioSettings8X4Y_STF.EnumOutputOption1 == null || ioSettings8X4Y_STF.OutputOption1 == null
                || ioSettings8X4Y_STF.EnumOutputOption2 == null || ioSettings8X4Y_STF.OutputOption2 == null
                || ioSettings8X4Y_STF.EnumOutputOption3 == null || ioSettings8X4Y_STF.OutputOption3 == null
                || ioSettings8X4Y_STF.EnumOutputOption4 == null || ioSettings8X4Y_STF.OutputOption4 == null)
            {
                return false;
            }

            var workMode = this.WorkMode;

            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            // Input 5 follows the same path as the 3X1Y_STF_6X_SX build, including the SCL
            // overrides below.
            otherConfigDataInfo.SERVO_ENABLE.Value = Convert.ToInt32(ioSettings8X4Y_STF.InputOption5);
            if (workMode == WorkModeForAll.SCL)
            {
                chk_UseModbus.Enabled = false;
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;
                if (baudRateControl.AutoExecuteQProgram)
                    otherConfigDataInfo.OPERATION_MODE.Value = 7;
                else if (ioSettings8X4Y_STF.InputOption5.Equals(InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff))
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.OPERATION_MODE.Value = 5;
                }
            }

            var outPutOption1 = (OutputOption8X4Y_STF_1)ioSettings8X4Y_STF.OutputOption1;
            otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
            otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
            if (outPutOption1 == OutputOption8X4Y_STF_1.ClosedOnFault || outPutOption1 == OutputOption8X4Y_STF_1.OpenOnFault)
                otherConfigDataInfo.ALARM_OUTPUT.Value = (int)outPutOption1;
            else if (outPutOption1 == OutputOption8X4Y_STF_1.ClosedWhenMoving)
                otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;
            else if (outPutOption1 == OutputOption8X4Y_STF_1.OpenWhenMoving)
                otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;

            // Output 2 uses the brake/motion pair with the same defaults of 3 as the 5X2Y build.
            var outPutOption2 = (OutputOption8X4Y_STF_2)ioSettings8X4Y_STF.OutputOption2;
            otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
            otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
            if (outPutOption2 == OutputOption8X4Y_STF_2.ClosedToReleaseBrake || outPutOption2 == OutputOption8X4Y_STF_2.OpenToReleaseBrake)
                otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)outPutOption2;
            else if (outPutOption2 == OutputOption8X4Y_STF_2.ClosedWhenMoving)
                otherConfigDataInfo.MOTION_OUTPUT2.Value = 1;
            else if (outPutOption2 == OutputOption8X4Y_STF_2.OpenWhenMoving)
                otherConfigDataInfo.MOTION_OUTPUT2.Value = 2;

            // Outputs 3 and 4 map one-to-one onto MOTION_OUTPUT3 and MOTION_OUTPUT4 as raw enum
            // numbers. DisplayOutputOption8X4Y_STF reads them back through Enum.IsDefined.
            otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)(OutputOption8X4Y_STF_3)ioSettings8X4Y_STF.OutputOption3;
            otherConfigDataInfo.MOTION_OUTPUT4.Value = (int)(OutputOption8X4Y_STF_4)ioSettings8X4Y_STF.OutputOption4;
            return true;
        }

        /// <summary>
        /// 2X1Y_STF 输入 1、2（限位）与 CANopen 设置
        /// </summary>
        protected void DisplayInputOption2X1Y_STF(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Inputs 1 and 2 are filled only if BindInputOption2X1Y_STF_12 has already set their
            // type, so Bind must run before Display. The CANopen fields below are filled either
            // way.
            if (ioSettings2X1Y.EnumInputOption1 == typeof(InputOption2X1Y_STF_1))
            {
                // One DEFINE_LIMITS value sets both inputs. It is checked with Enum.IsDefined
                // against InputOption2X1Y_STF_1, and a value that fails shows both inputs as
                // NotUsed.
                if (Enum.IsDefined(typeof(InputOption2X1Y_STF_1), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    ioSettings2X1Y.InputOption1 = (InputOption2X1Y_STF_1)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    ioSettings2X1Y.InputOption2 = (InputOption2X1Y_STF_2)otherConfigDataInfo.DEFINE_LIMITS.Value;//设置时输入1、2一样
                }
                else
                {
                    ioSettings2X1Y.InputOption1 = InputOption2X1Y_STF_1.NotUsed;
                    ioSettings2X1Y.InputOption2 = InputOption2X1Y_STF_2.NotUsed;
                }
            }
            // NodeID and BitRate come straight from CANID and CAN_BAUDRATE. The cast to
            // CANopenBitRate does no range check, so an unknown number reaches the control as an
            // unnamed enum value.
            canOpenControlMode.NodeID = otherConfigDataInfo.CANID.Value;
            canOpenControlMode.BitRate = (CANopenBitRate)otherConfigDataInfo.CAN_BAUDRATE.Value;
        }

        /// <summary>
        /// 2X2Y_STF4XC 输入 1、2（限位）与 CANopen 设置
        /// </summary>
        protected void DisplayInputOption2X2Y_STF4XC(OtherConfigDataInfo otherConfigDataInfo)
        {
            // This repeats the DisplayInputOption2X1Y_STF decoding on ioSettings2X2Y. It is gated
            // on the InputOption2X1Y_STF_1 type that BindInputOption2X2Y_STF4XC_12 sets.
            if (ioSettings2X2Y.EnumInputOption1 == typeof(InputOption2X1Y_STF_1))
            {
                if (Enum.IsDefined(typeof(InputOption2X1Y_STF_1), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    ioSettings2X2Y.InputOption1 = (InputOption2X1Y_STF_1)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    ioSettings2X2Y.InputOption2 = (InputOption2X1Y_STF_2)otherConfigDataInfo.DEFINE_LIMITS.Value;//设置时输入1、2一样
                }
                else
                {
                    ioSettings2X2Y.InputOption1 = InputOption2X1Y_STF_1.NotUsed;
                    ioSettings2X2Y.InputOption2 = InputOption2X1Y_STF_2.NotUsed;
                }
            }
            canOpenControlMode.NodeID = otherConfigDataInfo.CANID.Value;
            canOpenControlMode.BitRate = (CANopenBitRate)otherConfigDataInfo.CAN_BAUDRATE.Value;
        }

        /// <summary>
        /// 3X1Y_STF_6X_SX 输入 5（伺服使能）
        /// </summary>
        protected void DisplayInputOption3X1Y_STF_6X_SX(OtherConfigDataInfo otherConfigDataInfo)
        {
            // The mode test must match BindInputOption3X1Y_STF_6X_SX_125, so the assigned value
            // fits the enum type bound to input 5. In SCL without AutoExecuteQProgram,
            // SERVO_ENABLE 1 or 2 is shown directly. Otherwise OPERATION_MODE 5 or 10 means
            // NotUsedServoOff, and anything else means NotUsedServoOn; for example, SERVO_ENABLE 3
            // with OPERATION_MODE 2 shows NotUsedServoOn.
            if (WorkMode == WorkModeForAll.SCL && !baudRateControl.AutoExecuteQProgram)
            {
                if (otherConfigDataInfo.SERVO_ENABLE.Value == 1 || otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                    formIOSettings3X1Y_STF_6X_SX.InputOption5 = (InputOption8X4Y_STF_5ForSCLMode)otherConfigDataInfo.SERVO_ENABLE.Value;
                else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10)
                    formIOSettings3X1Y_STF_6X_SX.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff;
                else
                    formIOSettings3X1Y_STF_6X_SX.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn;
            }
            else if (Enum.IsDefined(typeof(InputOption8X4Y_STF_5), otherConfigDataInfo.SERVO_ENABLE.Value))
                formIOSettings3X1Y_STF_6X_SX.InputOption5 = (InputOption8X4Y_STF_5)otherConfigDataInfo.SERVO_ENABLE.Value;
            else
                formIOSettings3X1Y_STF_6X_SX.InputOption5 = InputOption8X4Y_STF_5.NotUsed;
        }

        /// <summary>
        /// 8X4Y_STF 输入 3、4（限位）、5（伺服使能）
        /// </summary>
        protected void DisplayInputOption8X4Y_STF(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Inputs 3 and 4 share DEFINE_LIMITS, as inputs 1 and 2 do on the 2X1Y model. They are
            // filled only after BindInputOption8X4Y_STF_345678 has set input 3's type.
            if (ioSettings8X4Y_STF.EnumInputOption3 == typeof(InputOption8X4Y_STF_3))
            {
                if (Enum.IsDefined(typeof(InputOption8X4Y_STF_3), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    ioSettings8X4Y_STF.InputOption3 = (InputOption8X4Y_STF_3)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    ioSettings8X4Y_STF.InputOption4 = (InputOption8X4Y_STF_4)otherConfigDataInfo.DEFINE_LIMITS.Value;//设置时输入3、4一样
                }
                else
                {
                    ioSettings8X4Y_STF.InputOption3 = InputOption8X4Y_STF_3.NotUsed;
                    ioSettings8X4Y_STF.InputOption4 = InputOption8X4Y_STF_4.NotUsed;
                }
            }

            // Input 5 is decoded as in DisplayInputOption3X1Y_STF_6X_SX. Outside SCL without
            // AutoExecuteQProgram, any SERVO_ENABLE value that InputOption8X4Y_STF_5 does not
            // define is shown as NotUsed.
            if (WorkMode == WorkModeForAll.SCL && !baudRateControl.AutoExecuteQProgram)
            {
                if (otherConfigDataInfo.SERVO_ENABLE.Value == 1 || otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                    ioSettings8X4Y_STF.InputOption5 = (InputOption8X4Y_STF_5ForSCLMode)otherConfigDataInfo.SERVO_ENABLE.Value;
                else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10)
                    ioSettings8X4Y_STF.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff;
                else
                    ioSettings8X4Y_STF.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn;
            }
            else if (Enum.IsDefined(typeof(InputOption8X4Y_STF_5), otherConfigDataInfo.SERVO_ENABLE.Value))
                ioSettings8X4Y_STF.InputOption5 = (InputOption8X4Y_STF_5)otherConfigDataInfo.SERVO_ENABLE.Value;
            else
                ioSettings8X4Y_STF.InputOption5 = InputOption8X4Y_STF_5.NotUsed;
        }

        /// <summary>
        /// 2X1Y_STF 输出
        /// </summary>
        protected void DisplayOutputOption2X1Y_STF(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Only 1 and 2 are taken as brake choices. Any other BRAKE_OUTPUT value, such as the
            // default of 3 that the Build methods write, shows NotUsed.
            if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1 || otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                ioSettings2X1Y.OutputOption1 = (OutputOption2X1Y_STF_1)otherConfigDataInfo.BRAKE_OUTPUT.Value;
            else
                ioSettings2X1Y.OutputOption1 = OutputOption2X1Y_STF_1.NotUsed;
        }

        /// <summary>
        /// 2X2Y_STF4XC 输出
        /// </summary>
        protected void DisplayOutputOption2X2Y_STF4XC(OtherConfigDataInfo otherConfigDataInfo)
        {
            if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1 || otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                ioSettings2X2Y.OutputOption1 = (OutputOption2X1Y_STF_1)otherConfigDataInfo.BRAKE_OUTPUT.Value;
            else
                ioSettings2X2Y.OutputOption1 = OutputOption2X1Y_STF_1.NotUsed;
            // Output 2 is always reset to NotUsed, and no register is read for it.
            ioSettings2X2Y.OutputOption2 = OutputOption2X2Y_STF4XC_2.NotUsed;
        }

        /// <summary>
        /// 3X1Y_STF_6X_SX 输出
        /// </summary>
        protected void DisplayOutputOption3X1Y_STF_6X_SX(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Decoding mirrors the Build encoding. ALARM_OUTPUT 1 or 2 is checked first, then
            // MOTION_OUTPUT1 1 or 2 gives the moving choices. Anything else, including both
            // registers at 3, gives NotUsed.
            if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1 || otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                formIOSettings3X1Y_STF_6X_SX.OutputOption1 = (OutputOption8X4Y_STF_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
            else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                formIOSettings3X1Y_STF_6X_SX.OutputOption1 = OutputOption8X4Y_STF_1.ClosedWhenMoving;
            else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                formIOSettings3X1Y_STF_6X_SX.OutputOption1 = OutputOption8X4Y_STF_1.OpenWhenMoving;
            else
                formIOSettings3X1Y_STF_6X_SX.OutputOption1 = OutputOption8X4Y_STF_1.NotUsed;
        }

        /// <summary>
        /// 3X2Y_STF4Axis 输出
        /// </summary>
        protected void DisplayOutputOption3X2Y_STF4Axis(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Output 1 uses the common alarm/motion decoding.
            if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1 || otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                inputSettings3X2Y.OutputOption1 = (OutputOption8X4Y_STF_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
            else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                inputSettings3X2Y.OutputOption1 = OutputOption8X4Y_STF_1.ClosedWhenMoving;
            else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                inputSettings3X2Y.OutputOption1 = OutputOption8X4Y_STF_1.OpenWhenMoving;
            else
                inputSettings3X2Y.OutputOption1 = OutputOption8X4Y_STF_1.NotUsed;
            // Output 2 is decoded from BRAKE_OUTPUT alone and ignores MOTION_OUTPUT2. Any value
            // other than 1 or 2 shows NotUsed.
            if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1 || otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                inputSettings3X2Y.OutputOption2 = (OutputOption8X4Y_STF4Axis_2)otherConfigDataInfo.BRAKE_OUTPUT.Value;
            else
                inputSettings3X2Y.OutputOption2 = OutputOption8X4Y_STF4Axis_2.NotUsed;
        }

        /// <summary>
        /// 5X2Y_STF 输出
        /// </summary>
        protected void DisplayOutputOption5X2Y_STF(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Output 1 is decoded with the same order as the other STF models: alarm first, then
            // motion, then NotUsed.
            if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1 || otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                inputSettings5X2Y.OutputOption1 = (OutputOption8X4Y_STF_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
            else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                inputSettings5X2Y.OutputOption1 = OutputOption8X4Y_STF_1.ClosedWhenMoving;
            else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                inputSettings5X2Y.OutputOption1 = OutputOption8X4Y_STF_1.OpenWhenMoving;
            else
                inputSettings5X2Y.OutputOption1 = OutputOption8X4Y_STF_1.NotUsed;
            // Output 2 reverses the brake/motion encoding of
            // Build5X2Y_STF_IO_ConfigurationToOtherConfigDataInfo. BRAKE_OUTPUT 1 or 2 comes
            // first, then MOTION_OUTPUT2 1 or 2 as ClosedWhenMoving or OpenWhenMoving, else
            // NotUsed. For example, BRAKE_OUTPUT 3 with MOTION_OUTPUT2 2 shows OpenWhenMoving.
            if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1 || otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                inputSettings5X2Y.OutputOption2 = (OutputOption8X4Y_STF_2)otherConfigDataInfo.BRAKE_OUTPUT.Value;
            else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                inputSettings5X2Y.OutputOption2 = OutputOption8X4Y_STF_2.ClosedWhenMoving;
            else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                inputSettings5X2Y.OutputOption2 = OutputOption8X4Y_STF_2.OpenWhenMoving;
            else
                inputSettings5X2Y.OutputOption2 = OutputOption8X4Y_STF_2.NotUsed;
        }

        /// <summary>
        /// 5X3Y_STF4Axis 输出
        /// </summary>
        protected void DisplayOutputOption5X3Y_STF4Axis(OtherConfigDataInfo otherConfigDataInfo)
        {
            if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1 || otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                inputSettings5X3Y.OutputOption1 = (OutputOption8X4Y_STF_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
            else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                inputSettings5X3Y.OutputOption1 = OutputOption8X4Y_STF_1.ClosedWhenMoving;
            else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                inputSettings5X3Y.OutputOption1 = OutputOption8X4Y_STF_1.OpenWhenMoving;
            else
                inputSettings5X3Y.OutputOption1 = OutputOption8X4Y_STF_1.NotUsed;
            // Output 2 matches Build5X3Y_STF4Axis_IO_ConfigurationToOtherConfigDataInfo, which
            // always writes MOTION_OUTPUT2 as 3, so only BRAKE_OUTPUT is read.
            if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1 || otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                inputSettings5X3Y.OutputOption2 = (OutputOption8X4Y_STF4Axis_2)otherConfigDataInfo.BRAKE_OUTPUT.Value;
            else
                inputSettings5X3Y.OutputOption2 = OutputOption8X4Y_STF4Axis_2.NotUsed;
            // Enum.IsDefined stops any MOTION_OUTPUT3 number that has no named member from
            // reaching the control. Such values show as NotUsed.
            if (Enum.IsDefined(typeof(OutputOption8X4Y_STF_3), otherConfigDataInfo.MOTION_OUTPUT3.Value))
                inputSettings5X3Y.OutputOption3 = (OutputOption8X4Y_STF_3)otherConfigDataInfo.MOTION_OUTPUT3.Value;
            else
                inputSettings5X3Y.OutputOption3 = OutputOption8X4Y_STF_3.NotUsed;
        }

        /// <summary>
        /// 8X4Y_STF 输出
        /// </summary>
        protected void DisplayOutputOption8X4Y_STF(OtherConfigDataInfo otherConfigDataInfo)
        {
            // This mirrors Build8X4Y_STF_IO_ConfigurationToOtherConfigDataInfo. Outputs 1 and 2
            // use the alarm and brake pairs, and outputs 3 and 4 are range-checked raw values.
            if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1 || otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                ioSettings8X4Y_STF.OutputOption1 = (OutputOption8X4Y_STF_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
            else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                ioSettings8X4Y_STF.OutputOption1 = OutputOption8X4Y_STF_1.ClosedWhenMoving;
            else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                ioSettings8X4Y_STF.OutputOption1 = OutputOption8X4Y_STF_1.OpenWhenMoving;
            else
                ioSettings8X4Y_STF.OutputOption1 = OutputOption8X4Y_STF_1.NotUsed;
            if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1 || otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                ioSettings8X4Y_STF.OutputOption2 = (OutputOption8X4Y_STF_2)otherConfigDataInfo.BRAKE_OUTPUT.Value;
            else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                ioSettings8X4Y_STF.OutputOption2 = OutputOption8X4Y_STF_2.ClosedWhenMoving;
            else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                ioSettings8X4Y_STF.OutputOption2 = OutputOption8X4Y_STF_2.OpenWhenMoving;
            else
                ioSettings8X4Y_STF.OutputOption2 = OutputOption8X4Y_STF_2.NotUsed;
            if (Enum.IsDefined(typeof(OutputOption8X4Y_STF_3), otherConfigDataInfo.MOTION_OUTPUT3.Value))
                ioSettings8X4Y_STF.OutputOption3 = (OutputOption8X4Y_STF_3)otherConfigDataInfo.MOTION_OUTPUT3.Value;
            else
                ioSettings8X4Y_STF.OutputOption3 = OutputOption8X4Y_STF_3.NotUsed;
            // Output 4 gets the same Enum.IsDefined check against MOTION_OUTPUT4, falling back to
            // NotUsed.
            if (Enum.IsDefined(typeof(OutputOption8X4Y_STF_4), otherConfigDataInfo.MOTION_OUTPUT4.Value))
                ioSettings8X4Y_STF.OutputOption4 = (OutputOption8X4Y_STF_4)otherConfigDataInfo.MOTION_OUTPUT4.Value;
            else
                ioSettings8X4Y_STF.OutputOption4 = OutputOption8X4Y_STF_4.NotUsed;
        }

        #endregion
    }
}
