/*
 * Connects the servo drive I/O settings panels (3X1Y, 4X2Y, 4X2Y CSM, 4X3Y, 5X3Y) to enum option
 * types and moves their selections to and from an OtherConfigDataInfo. The Bind methods set each
 * slot's label and its enum Type. They choose variants by the AppSettings firmware flags, the
 * current WorkMode, the Q-program auto-execute setting and, for 5X3Y, the drive model. The Build
 * methods convert the chosen enum values to integers in fields such as SERVO_ENABLE, ALARM_RESET
 * and ALARM_OUTPUT, and return false when a required option is unset. The Display methods do the
 * reverse using whatever Types Bind last set, so a panel's Bind must run before its Display.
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
        #region 伺服驱动器 3X1Y、4X2Y、4X2Y CSM、4X3Y、5X3Y IO 选项

        /// <summary>
        /// Sets the labels and enum types for inputs 1 and 2 of the 3X1Y panel. IsLaterThan105A is
        /// tested before IsLaterThan103AForSSMOr102XForSS, so when both flags are true the _105A
        /// types win. When neither flag is true, the base types set on the first two lines stay.
        /// </summary>
        public void BindInputOption3X1Y_12()
        {
            // The labels are reassigned on every call, even when the types below are left
            // unchanged.
            this.formIOSettings3X1Y.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_Servo);
            this.formIOSettings3X1Y.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_Servo);
            Type limitType1 = typeof(InputOption3X1Y_1);
            Type limitType2 = typeof(InputOption3X1Y_2);
            if (AppSettings.IsLaterThan105A)
            {
                limitType1 = typeof(InputOption3X1Y_1_105A);
                limitType2 = typeof(InputOption3X1Y_2_105A);
            }
            else if (AppSettings.IsLaterThan103AForSSMOr102XForSS)
            {
                limitType1 = typeof(InputOption3X1Y_1_103AForSSMOr102XForSS);
                limitType2 = typeof(InputOption3X1Y_2_103AForSSMOr102XForSS);
            }
            // Only input 1's type is compared, and input 2 is reassigned alongside it, so the pair
            // changes together only when input 1's type differs. When input 1 already has the
            // chosen type, nothing is assigned and the EnumInputOption setters are not called.
            if (this.formIOSettings3X1Y.EnumInputOption1 != limitType1)
            {
                this.formIOSettings3X1Y.EnumInputOption1 = limitType1;
                this.formIOSettings3X1Y.EnumInputOption2 = limitType2;
            }
        }

        /// <summary>
        /// Chooses input 3's enum type from the work mode. SCL with AutoExecuteQProgram off gives
        /// the SCL variant, and Velocity gives the Velocity variant. Any other mode, including SCL
        /// with AutoExecuteQProgram on, keeps InputOption3X1Y_3. The Build and Display methods
        /// check this type to decide the special SERVO_ENABLE handling.
        /// </summary>
        public void BindInputOption3X1Y_3()
        {
            this.formIOSettings3X1Y.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_Servo);
            Type servoEnableType = typeof(InputOption3X1Y_3);
            // Example: WorkMode SCL with AutoExecuteQProgram true fails this test. It also fails
            // the Velocity test below, so servoEnableType stays InputOption3X1Y_3.
            if (this.WorkMode == WorkModeForAll.SCL && !this.baudRateControl.AutoExecuteQProgram)
            {
                servoEnableType = typeof(InputOption3X1Y_3ForSCLMode);
            }
            else if (this.WorkMode == WorkModeForAll.Velocity)
            {
                servoEnableType = typeof(InputOption3X1Y_3ForVelocityMode);
            }
            // Assigning only on a change keeps the setter from running when the mode-derived type
            // is already in place.
            if (this.formIOSettings3X1Y.EnumInputOption3 != servoEnableType)
            {
                this.formIOSettings3X1Y.EnumInputOption3 = servoEnableType;
            }
        }

        /// <summary>
        /// Same selection as BindInputOption3X1Y_12, but input 1 uses the 4X2Y type family while
        /// input 2 reuses the 3X1Y_2 family for each firmware flag.
        /// </summary>
        public void BindInputOption4X2Y_12()
        {
            this.formIOSettings4X2Y.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_Servo);
            this.formIOSettings4X2Y.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_Servo);
            Type limitType1 = typeof(InputOption4X2Y_1);
            Type limitType2 = typeof(InputOption3X1Y_2);
            if (AppSettings.IsLaterThan105A)
            {
                limitType1 = typeof(InputOption4X2Y_1_105A);
                limitType2 = typeof(InputOption3X1Y_2_105A);
            }
            else if (AppSettings.IsLaterThan103AForSSMOr102XForSS)
            {
                limitType1 = typeof(InputOption4X2Y_1_103AForSSMOr102XForSS);
                limitType2 = typeof(InputOption3X1Y_2_103AForSSMOr102XForSS);
            }
            // As on the 3X1Y panel, input 2 follows input 1 and is never compared on its own.
            if (this.formIOSettings4X2Y.EnumInputOption1 != limitType1)
            {
                this.formIOSettings4X2Y.EnumInputOption1 = limitType1;
                this.formIOSettings4X2Y.EnumInputOption2 = limitType2;
            }
        }

        /// <summary>
        /// Input 3 is chosen by the same mode rules as BindInputOption3X1Y_3. Input 4 always gets
        /// InputOption4X2Y_4, whatever the mode or firmware flags.
        /// </summary>
        public void BindInputOption4X2Y_34()
        {
            this.formIOSettings4X2Y.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_Servo);
            Type servoEnableType = typeof(InputOption3X1Y_3);
            if (this.WorkMode == WorkModeForAll.SCL && !this.baudRateControl.AutoExecuteQProgram)
            {
                servoEnableType = typeof(InputOption3X1Y_3ForSCLMode);
            }
            else if (this.WorkMode == WorkModeForAll.Velocity)
            {
                servoEnableType = typeof(InputOption3X1Y_3ForVelocityMode);
            }
            if (this.formIOSettings4X2Y.EnumInputOption3 != servoEnableType)
            {
                this.formIOSettings4X2Y.EnumInputOption3 = servoEnableType;
            }
            this.formIOSettings4X2Y.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_Servo);
            // Input 4's type is fixed, so this comparison only matters on the first call or after
            // another path changed it.
            if (this.formIOSettings4X2Y.EnumInputOption4 != typeof(InputOption4X2Y_4))
            {
                this.formIOSettings4X2Y.EnumInputOption4 = typeof(InputOption4X2Y_4);
            }
        }

        /// <summary>
        /// The CSM panel uses fixed types for inputs 1 and 2, with no firmware-flag variants, and
        /// compares each type separately. DisplayInputOption4X2Y_CSM casts straight to these two
        /// types, so they must stay in step with that method.
        /// </summary>
        public void BindInputOption4X2Y_CSM_12()
        {
            this.formIOSettings4X2Y_CSM.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_Servo);
            this.formIOSettings4X2Y_CSM.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_Servo);
            if (this.formIOSettings4X2Y_CSM.EnumInputOption1 != typeof(InputOption4X2Y_CSM_1))
            {
                this.formIOSettings4X2Y_CSM.EnumInputOption1 = typeof(InputOption4X2Y_CSM_1);
            }
            if (this.formIOSettings4X2Y_CSM.EnumInputOption2 != typeof(InputOption4X2Y_CSM_2))
            {
                this.formIOSettings4X2Y_CSM.EnumInputOption2 = typeof(InputOption4X2Y_CSM_2);
            }
        }

        /// <summary>
        /// Same input 3 and input 4 rules as BindInputOption4X2Y_34, applied to the CSM panel.
        /// </summary>
        public void BindInputOption4X2Y_CSM_34()
        {
            this.formIOSettings4X2Y_CSM.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_Servo);
            Type servoEnableType = typeof(InputOption3X1Y_3);
            if (this.WorkMode == WorkModeForAll.SCL && !this.baudRateControl.AutoExecuteQProgram)
            {
                servoEnableType = typeof(InputOption3X1Y_3ForSCLMode);
            }
            else if (this.WorkMode == WorkModeForAll.Velocity)
            {
                servoEnableType = typeof(InputOption3X1Y_3ForVelocityMode);
            }
            if (this.formIOSettings4X2Y_CSM.EnumInputOption3 != servoEnableType)
            {
                this.formIOSettings4X2Y_CSM.EnumInputOption3 = servoEnableType;
            }
            this.formIOSettings4X2Y_CSM.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_Servo);
            if (this.formIOSettings4X2Y_CSM.EnumInputOption4 != typeof(InputOption4X2Y_4))
            {
                this.formIOSettings4X2Y_CSM.EnumInputOption4 = typeof(InputOption4X2Y_4);
            }
        }

        /// <summary>
        /// Input 1 uses the 4X3Y type family and input 2 the 3X1Y_2 family. The firmware flags are
        /// checked in the same order as in the other _12 methods.
        /// </summary>
        public void BindInputOption4X3Y_12()
        {
            this.formIOSettings4X3Y.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_Servo);
            this.formIOSettings4X3Y.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_Servo);
            Type limitType1 = typeof(InputOption4X3Y_1);
            Type limitType2 = typeof(InputOption3X1Y_2);
            if (AppSettings.IsLaterThan105A)
            {
                limitType1 = typeof(InputOption4X3Y_1_105A);
                limitType2 = typeof(InputOption3X1Y_2_105A);
            }
            else if (AppSettings.IsLaterThan103AForSSMOr102XForSS)
            {
                limitType1 = typeof(InputOption4X3Y_1_103AForSSMOr102XForSS);
                limitType2 = typeof(InputOption3X1Y_2_103AForSSMOr102XForSS);
            }
            if (this.formIOSettings4X3Y.EnumInputOption1 != limitType1)
            {
                this.formIOSettings4X3Y.EnumInputOption1 = limitType1;
                this.formIOSettings4X3Y.EnumInputOption2 = limitType2;
            }
        }

        /// <summary>
        /// Same input 3 and input 4 rules as BindInputOption4X2Y_34, applied to the 4X3Y panel.
        /// </summary>
        public void BindInputOption4X3Y_34()
        {
            this.formIOSettings4X3Y.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_Servo);
            Type servoEnableType = typeof(InputOption3X1Y_3);
            if (this.WorkMode == WorkModeForAll.SCL && !this.baudRateControl.AutoExecuteQProgram)
            {
                servoEnableType = typeof(InputOption3X1Y_3ForSCLMode);
            }
            else if (this.WorkMode == WorkModeForAll.Velocity)
            {
                servoEnableType = typeof(InputOption3X1Y_3ForVelocityMode);
            }
            if (this.formIOSettings4X3Y.EnumInputOption3 != servoEnableType)
            {
                this.formIOSettings4X3Y.EnumInputOption3 = servoEnableType;
            }
            this.formIOSettings4X3Y.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_Servo);
            if (this.formIOSettings4X3Y.EnumInputOption4 != typeof(InputOption4X2Y_4))
            {
                this.formIOSettings4X3Y.EnumInputOption4 = typeof(InputOption4X2Y_4);
            }
        }

        /// <summary>
        /// 绑定 5X3Y 输入；TXM34 系列限位在输入4，无输入1、2
        /// </summary>
        public void BindInputOption5X3Y()
        {
            // DriveModelHelper decides the TXM34 branch from the selected model's ModelNo_ID. In
            // that branch, input 1 and input 2 names are not updated, and input 4 gets the TXM34
            // type and its own label.
            if (AppMain.CommonUI.DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                // The null types are the marker DisplayInputOption5X3Y checks to skip inputs 1 and
                // 2. These assignments are unconditional, unlike the guarded ones elsewhere.
                this.formIOSettings5X3Y.EnumInputOption1 = null;
                this.formIOSettings5X3Y.EnumInputOption2 = null;
                this.formIOSettings5X3Y.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_04);
                // Build5X3YIOConfigurationToOtherConfigDataInfo checks input 4's type, not the
                // drive model, to decide whether input 4 feeds ALARM_RESET. This type therefore
                // changes what Build writes.
                if (this.formIOSettings5X3Y.EnumInputOption4 != typeof(InputOption5X3YTXM34Series_4))
                {
                    this.formIOSettings5X3Y.EnumInputOption4 = typeof(InputOption5X3YTXM34Series_4);
                }
            }
            else
            {
                // For other models, inputs 1 and 2 follow the same firmware-flag selection as the
                // other panels, with 5X3Y types for input 1.
                this.formIOSettings5X3Y.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_Servo);
                this.formIOSettings5X3Y.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_Servo);
                Type limitType1 = typeof(InputOption5X3Y_1);
                Type limitType2 = typeof(InputOption3X1Y_2);
                if (AppSettings.IsLaterThan105A)
                {
                    limitType1 = typeof(InputOption5X3Y_1_105A);
                    limitType2 = typeof(InputOption3X1Y_2_105A);
                }
                else if (AppSettings.IsLaterThan103AForSSMOr102XForSS)
                {
                    limitType1 = typeof(InputOption5X3Y_1_103AForSSMOr102XForSS);
                    limitType2 = typeof(InputOption3X1Y_2_103AForSSMOr102XForSS);
                }
                if (this.formIOSettings5X3Y.EnumInputOption1 != limitType1)
                {
                    this.formIOSettings5X3Y.EnumInputOption1 = limitType1;
                    this.formIOSettings5X3Y.EnumInputOption2 = limitType2;
                }
                // Outside the TXM34 branch, input 4 is the InputOption4X2Y_4 type. With that type,
                // Build writes input 4 to ALARM_RESET.
                this.formIOSettings5X3Y.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_Servo);
                if (this.formIOSettings5X3Y.EnumInputOption4 != typeof(InputOption4X2Y_4))
                {
                    this.formIOSettings5X3Y.EnumInputOption4 = typeof(InputOption4X2Y_4);
                }
            }
            // Inputs 3 and 5 are bound for both model branches. Input 3 follows the same mode
            // rules as the other panels.
            this.formIOSettings5X3Y.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_Servo);
            Type servoEnableType = typeof(InputOption3X1Y_3);
            if (this.WorkMode == WorkModeForAll.SCL && !this.baudRateControl.AutoExecuteQProgram)
            {
                servoEnableType = typeof(InputOption3X1Y_3ForSCLMode);
            }
            else if (this.WorkMode == WorkModeForAll.Velocity)
            {
                servoEnableType = typeof(InputOption3X1Y_3ForVelocityMode);
            }
            if (this.formIOSettings5X3Y.EnumInputOption3 != servoEnableType)
            {
                this.formIOSettings5X3Y.EnumInputOption3 = servoEnableType;
            }
            // Input 5 always uses InputOption5X3Y_5. Build and Display map it to EMERGENCY_STOP.
            this.formIOSettings5X3Y.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5_Servo);
            if (this.formIOSettings5X3Y.EnumInputOption5 != typeof(InputOption5X3Y_5))
            {
                this.formIOSettings5X3Y.EnumInputOption5 = typeof(InputOption5X3Y_5);
            }
        }

        /// <summary>
        /// Output types do not depend on mode, firmware or model. Output 1 on every panel uses
        /// OutputOption3X1Y_1, which maps to ALARM_OUTPUT.
        /// </summary>
        public void BindOutputOption3X1Y()
        {
            this.formIOSettings3X1Y.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_Servo);
            if (this.formIOSettings3X1Y.EnumOutputOption1 != typeof(OutputOption3X1Y_1))
            {
                this.formIOSettings3X1Y.EnumOutputOption1 = typeof(OutputOption3X1Y_1);
            }
        }

        /// <summary>
        /// Output 2 uses OutputOption4X2Y_2, which Build writes to BRAKE_OUTPUT.
        /// </summary>
        public void BindOutputOption4X2Y()
        {
            this.formIOSettings4X2Y.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_Servo);
            this.formIOSettings4X2Y.OutputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption2_02);
            if (this.formIOSettings4X2Y.EnumOutputOption1 != typeof(OutputOption3X1Y_1))
            {
                this.formIOSettings4X2Y.EnumOutputOption1 = typeof(OutputOption3X1Y_1);
            }
            if (this.formIOSettings4X2Y.EnumOutputOption2 != typeof(OutputOption4X2Y_2))
            {
                this.formIOSettings4X2Y.EnumOutputOption2 = typeof(OutputOption4X2Y_2);
            }
        }

        /// <summary>
        /// Same output types as the 4X2Y panel.
        /// </summary>
        public void BindOutputOption4X2Y_CSM()
        {
            this.formIOSettings4X2Y_CSM.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_Servo);
            this.formIOSettings4X2Y_CSM.OutputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption2_02);
            if (this.formIOSettings4X2Y_CSM.EnumOutputOption1 != typeof(OutputOption3X1Y_1))
            {
                this.formIOSettings4X2Y_CSM.EnumOutputOption1 = typeof(OutputOption3X1Y_1);
            }
            if (this.formIOSettings4X2Y_CSM.EnumOutputOption2 != typeof(OutputOption4X2Y_2))
            {
                this.formIOSettings4X2Y_CSM.EnumOutputOption2 = typeof(OutputOption4X2Y_2);
            }
        }

        /// <summary>
        /// Adds output 3 with OutputOption4X3Y_3, which Build writes to MOTION_OUTPUT3.
        /// </summary>
        public void BindOutputOption4X3Y()
        {
            this.formIOSettings4X3Y.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_Servo);
            this.formIOSettings4X3Y.OutputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption2_02);
            this.formIOSettings4X3Y.OutputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption3_01);
            if (this.formIOSettings4X3Y.EnumOutputOption1 != typeof(OutputOption3X1Y_1))
            {
                this.formIOSettings4X3Y.EnumOutputOption1 = typeof(OutputOption3X1Y_1);
            }
            if (this.formIOSettings4X3Y.EnumOutputOption2 != typeof(OutputOption4X2Y_2))
            {
                this.formIOSettings4X3Y.EnumOutputOption2 = typeof(OutputOption4X2Y_2);
            }
            if (this.formIOSettings4X3Y.EnumOutputOption3 != typeof(OutputOption4X3Y_3))
            {
                this.formIOSettings4X3Y.EnumOutputOption3 = typeof(OutputOption4X3Y_3);
            }
        }

        /// <summary>
        /// Same output types and labels as the 4X3Y panel.
        /// </summary>
        public void BindOutputOption5X3Y()
        {
            this.formIOSettings5X3Y.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_Servo);
            this.formIOSettings5X3Y.OutputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption2_02);
            this.formIOSettings5X3Y.OutputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption3_01);
            if (this.formIOSettings5X3Y.EnumOutputOption1 != typeof(OutputOption3X1Y_1))
            {
                this.formIOSettings5X3Y.EnumOutputOption1 = typeof(OutputOption3X1Y_1);
            }
            if (this.formIOSettings5X3Y.EnumOutputOption2 != typeof(OutputOption4X2Y_2))
            {
                this.formIOSettings5X3Y.EnumOutputOption2 = typeof(OutputOption4X2Y_2);
            }
            if (this.formIOSettings5X3Y.EnumOutputOption3 != typeof(OutputOption4X3Y_3))
            {
                this.formIOSettings5X3Y.EnumOutputOption3 = typeof(OutputOption4X3Y_3);
            }
        }

        /// <summary>
        /// 构造3X1Y IO配置成OtherConfigDataInfo
        /// </summary>
        public bool Build3X1YIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // Both checks come before any write, so a false return leaves otherConfigDataInfo
            // exactly as it was passed in.
            if (otherConfigDataInfo == null) return false;
            if (formIOSettings3X1Y.InputOption1 == null || formIOSettings3X1Y.InputOption2 == null || formIOSettings3X1Y.InputOption3 == null || formIOSettings3X1Y.OutputOption1 == null)
            {
                return false;
            }

            // DEFINE_LIMITS is filled by BuildDefineLimitToOtherConfigDataInfo. Inputs 1 and 2 of
            // this panel are only null-checked in this method.
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            // SERVO_ENABLE first gets input 3's integer value. The two branches below may then
            // overwrite it.
            otherConfigDataInfo.SERVO_ENABLE.Value = (int)(InputOption3X1Y_3)formIOSettings3X1Y.InputOption3;
            // Enum.Equals returns false when the enum types differ. This branch can therefore only
            // match when Bind gave input 3 the SCL variant type. Example: NotUsedServoOff ends
            // with SERVO_ENABLE 3 and OPERATION_MODE 5, and DisplayInputOption3X1Y turns
            // OPERATION_MODE 5 back into NotUsedServoOff.
            if (formIOSettings3X1Y.InputOption3.Equals(InputOption3X1Y_3ForSCLMode.NotUsedServoOff))
            {
                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                otherConfigDataInfo.OPERATION_MODE.Value = 5;
            }
            else if (formIOSettings3X1Y.InputOption3.Equals(InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo))
            {
                // The Velocity ChangeSpeedTo choice writes SERVO_ENABLE 3 and TwoSpeeds_YN true,
                // which is the pair the Display methods need. Neither branch clears OPERATION_MODE
                // or TwoSpeeds_YN, so in every other case those keep their values from entry.
                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                otherConfigDataInfo.TwoSpeeds_YN = true;
            }

            // The output 1 choice becomes ALARM_OUTPUT.
            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)(OutputOption3X1Y_1)formIOSettings3X1Y.OutputOption1;
            return true;
        }

        /// <summary>
        /// 构造4X2Y IO配置成OtherConfigDataInfo
        /// </summary>
        public bool Build4X2YIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // Follows the 3X1Y build, adding input 4 to ALARM_RESET and output 2 to BRAKE_OUTPUT.
            // All six slots must be set, or nothing is written.
            if (otherConfigDataInfo == null) return false;
            if (formIOSettings4X2Y.InputOption1 == null || formIOSettings4X2Y.InputOption2 == null || formIOSettings4X2Y.InputOption3 == null || formIOSettings4X2Y.InputOption4 == null || formIOSettings4X2Y.OutputOption1 == null || formIOSettings4X2Y.OutputOption2 == null)
            {
                return false;
            }

            // DEFINE_LIMITS again comes from BuildDefineLimitToOtherConfigDataInfo, not from this
            // panel's input 1 or 2.
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            otherConfigDataInfo.SERVO_ENABLE.Value = (int)(InputOption3X1Y_3)formIOSettings4X2Y.InputOption3;
            if (formIOSettings4X2Y.InputOption3.Equals(InputOption3X1Y_3ForSCLMode.NotUsedServoOff))
            {
                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                otherConfigDataInfo.OPERATION_MODE.Value = 5;
            }
            else if (formIOSettings4X2Y.InputOption3.Equals(InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo))
            {
                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                otherConfigDataInfo.TwoSpeeds_YN = true;
            }
            // Input 4 is cast to InputOption4X2Y_4, the fixed type Bind gives this slot.
            otherConfigDataInfo.ALARM_RESET.Value = (int)(InputOption4X2Y_4)formIOSettings4X2Y.InputOption4;

            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)(OutputOption3X1Y_1)formIOSettings4X2Y.OutputOption1;
            // Output 2 becomes BRAKE_OUTPUT. DisplayOutputOption4X2Y reads it back with the same
            // enum type.
            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)(OutputOption4X2Y_2)formIOSettings4X2Y.OutputOption2;
            return true;
        }

        /// <summary>
        /// 构造4X2Y CSM IO配置成OtherConfigDataInfo
        /// </summary>
        public bool Build4X2Y_CSM_IOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // On the CSM panel, DEFINE_LIMITS is written directly from input 1. Input 2 is only
            // null-checked and never written.
            if (otherConfigDataInfo == null) return false;
            if (formIOSettings4X2Y_CSM.InputOption1 == null || formIOSettings4X2Y_CSM.InputOption2 == null || formIOSettings4X2Y_CSM.InputOption3 == null || formIOSettings4X2Y_CSM.InputOption4 == null || formIOSettings4X2Y_CSM.OutputOption1 == null || formIOSettings4X2Y_CSM.OutputOption2 == null)
            {
                return false;
            }

            //BuildDefineLimitToOtherConfigDataInfo 不读此面板
            otherConfigDataInfo.DEFINE_LIMITS.Value = (int)(InputOption4X2Y_CSM_1)formIOSettings4X2Y_CSM.InputOption1;

            // Input 3 and its SCL and Velocity overrides work the same as in the other Build
            // methods.
            otherConfigDataInfo.SERVO_ENABLE.Value = (int)(InputOption3X1Y_3)formIOSettings4X2Y_CSM.InputOption3;
            if (formIOSettings4X2Y_CSM.InputOption3.Equals(InputOption3X1Y_3ForSCLMode.NotUsedServoOff))
            {
                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                otherConfigDataInfo.OPERATION_MODE.Value = 5;
            }
            else if (formIOSettings4X2Y_CSM.InputOption3.Equals(InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo))
            {
                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                otherConfigDataInfo.TwoSpeeds_YN = true;
            }
            // Input 4 goes to ALARM_RESET as on the 4X2Y panel.
            otherConfigDataInfo.ALARM_RESET.Value = (int)(InputOption4X2Y_4)formIOSettings4X2Y_CSM.InputOption4;

            // Outputs 1 and 2 become ALARM_OUTPUT and BRAKE_OUTPUT.
            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)(OutputOption3X1Y_1)formIOSettings4X2Y_CSM.OutputOption1;
            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)(OutputOption4X2Y_2)formIOSettings4X2Y_CSM.OutputOption2;
            return true;
        }

        /// <summary>
        /// 构造4X3Y IO配置成OtherConfigDataInfo
        /// </summary>
        public bool Build4X3YIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // Follows the 4X2Y build and also requires output 3, which becomes MOTION_OUTPUT3.
            if (otherConfigDataInfo == null) return false;
            if (formIOSettings4X3Y.InputOption1 == null || formIOSettings4X3Y.InputOption2 == null || formIOSettings4X3Y.InputOption3 == null || formIOSettings4X3Y.InputOption4 == null || formIOSettings4X3Y.OutputOption1 == null || formIOSettings4X3Y.OutputOption2 == null || formIOSettings4X3Y.OutputOption3 == null)
            {
                return false;
            }

            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            otherConfigDataInfo.SERVO_ENABLE.Value = (int)(InputOption3X1Y_3)formIOSettings4X3Y.InputOption3;
            if (formIOSettings4X3Y.InputOption3.Equals(InputOption3X1Y_3ForSCLMode.NotUsedServoOff))
            {
                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                otherConfigDataInfo.OPERATION_MODE.Value = 5;
            }
            else if (formIOSettings4X3Y.InputOption3.Equals(InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo))
            {
                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                otherConfigDataInfo.TwoSpeeds_YN = true;
            }
            otherConfigDataInfo.ALARM_RESET.Value = (int)(InputOption4X2Y_4)formIOSettings4X3Y.InputOption4;

            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)(OutputOption3X1Y_1)formIOSettings4X3Y.OutputOption1;
            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)(OutputOption4X2Y_2)formIOSettings4X3Y.OutputOption2;
            // Output 3 is cast to OutputOption4X3Y_3, matching the type BindOutputOption4X3Y sets.
            otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)(OutputOption4X3Y_3)formIOSettings4X3Y.OutputOption3;
            return true;
        }

        /// <summary>
        /// 构造5X3Y IO配置成OtherConfigDataInfo
        /// </summary>
        public bool Build5X3YIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // Inputs 3, 4 and 5 and all three outputs are always required. Inputs 1 and 2 are
            // required only for non-TXM34 models, where Bind gives them types.
            if (otherConfigDataInfo == null) return false;
            if (formIOSettings5X3Y.InputOption3 == null || formIOSettings5X3Y.InputOption4 == null || formIOSettings5X3Y.InputOption5 == null || formIOSettings5X3Y.OutputOption1 == null || formIOSettings5X3Y.OutputOption2 == null || formIOSettings5X3Y.OutputOption3 == null)
            {
                return false;
            }
            // The model is checked again here instead of reading the panel's types. This relies on
            // the selected drive model not changing between Bind and Build.
            if (!AppMain.CommonUI.DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID)
                && (formIOSettings5X3Y.InputOption1 == null || formIOSettings5X3Y.InputOption2 == null))
            {
                return false;
            }

            // DEFINE_LIMITS comes from BuildDefineLimitToOtherConfigDataInfo for both model
            // branches.
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            otherConfigDataInfo.SERVO_ENABLE.Value = (int)(InputOption3X1Y_3)formIOSettings5X3Y.InputOption3;
            if (formIOSettings5X3Y.InputOption3.Equals(InputOption3X1Y_3ForSCLMode.NotUsedServoOff))
            {
                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                otherConfigDataInfo.OPERATION_MODE.Value = 5;
            }
            else if (formIOSettings5X3Y.InputOption3.Equals(InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo))
            {
                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                otherConfigDataInfo.TwoSpeeds_YN = true;
            }
            // ALARM_RESET is written only when input 4 has the alarm-reset type. With the TXM34
            // type, input 4 is not written here, and ALARM_RESET keeps its value from entry.
            if (formIOSettings5X3Y.EnumInputOption4 == typeof(InputOption4X2Y_4))
            {
                otherConfigDataInfo.ALARM_RESET.Value = (int)(InputOption4X2Y_4)formIOSettings5X3Y.InputOption4;
            }
            // Input 5 becomes EMERGENCY_STOP for every model.
            otherConfigDataInfo.EMERGENCY_STOP.Value = (int)(InputOption5X3Y_5)formIOSettings5X3Y.InputOption5;

            // The three outputs map the same way as on the 4X3Y panel.
            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)(OutputOption3X1Y_1)formIOSettings5X3Y.OutputOption1;
            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)(OutputOption4X2Y_2)formIOSettings5X3Y.OutputOption2;
            otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)(OutputOption4X3Y_3)formIOSettings5X3Y.OutputOption3;
            return true;
        }

        /// <summary>
        /// Enum.ToObject builds a value of the type currently in EnumInputOptionN, so the matching
        /// Bind must run first. A null type makes Enum.ToObject throw ArgumentNullException. An
        /// integer the enum does not define still produces a value, without any exception.
        /// </summary>
        protected void DisplayInputOption3X1Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            //设置时输入1、2一样
            formIOSettings3X1Y.InputOption1 = (Enum)Enum.ToObject(formIOSettings3X1Y.EnumInputOption1, otherConfigDataInfo.DEFINE_LIMITS.Value);
            // Input 2 is read from DEFINE_LIMITS as well, through its own enum type.
            formIOSettings3X1Y.InputOption2 = (Enum)Enum.ToObject(formIOSettings3X1Y.EnumInputOption2, otherConfigDataInfo.DEFINE_LIMITS.Value);
            // Input 3 starts as the plain SERVO_ENABLE value, and the checks below may then
            // replace it.
            formIOSettings3X1Y.InputOption3 = (Enum)Enum.ToObject(formIOSettings3X1Y.EnumInputOption3, otherConfigDataInfo.SERVO_ENABLE.Value);
            // With the SCL type, OPERATION_MODE 5 or 10 shows NotUsedServoOff whatever
            // SERVO_ENABLE holds. Build only writes 5, but reading also accepts 10. With the
            // Velocity type, ChangeSpeedTo needs both SERVO_ENABLE 3 and TwoSpeeds_YN true.
            // Example: SERVO_ENABLE 3 with TwoSpeeds_YN false keeps the ToObject result.
            if (formIOSettings3X1Y.EnumInputOption3 == typeof(InputOption3X1Y_3ForSCLMode) && (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10))
                formIOSettings3X1Y.InputOption3 = InputOption3X1Y_3ForSCLMode.NotUsedServoOff;
            else if (formIOSettings3X1Y.EnumInputOption3 == typeof(InputOption3X1Y_3ForVelocityMode) && otherConfigDataInfo.SERVO_ENABLE.Value == 3 && otherConfigDataInfo.TwoSpeeds_YN)
                formIOSettings3X1Y.InputOption3 = InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo;
        }

        /// <summary>
        /// Same as DisplayInputOption3X1Y, plus input 4 from ALARM_RESET.
        /// </summary>
        protected void DisplayInputOption4X2Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            //设置时输入1、2一样
            formIOSettings4X2Y.InputOption1 = (Enum)Enum.ToObject(formIOSettings4X2Y.EnumInputOption1, otherConfigDataInfo.DEFINE_LIMITS.Value);
            formIOSettings4X2Y.InputOption2 = (Enum)Enum.ToObject(formIOSettings4X2Y.EnumInputOption2, otherConfigDataInfo.DEFINE_LIMITS.Value);
            // Input 3 uses Bind's mode-dependent type, and the SCL or Velocity overrides follow as
            // on the 3X1Y panel.
            formIOSettings4X2Y.InputOption3 = (Enum)Enum.ToObject(formIOSettings4X2Y.EnumInputOption3, otherConfigDataInfo.SERVO_ENABLE.Value);
            if (formIOSettings4X2Y.EnumInputOption3 == typeof(InputOption3X1Y_3ForSCLMode) && (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10))
                formIOSettings4X2Y.InputOption3 = InputOption3X1Y_3ForSCLMode.NotUsedServoOff;
            else if (formIOSettings4X2Y.EnumInputOption3 == typeof(InputOption3X1Y_3ForVelocityMode) && otherConfigDataInfo.SERVO_ENABLE.Value == 3 && otherConfigDataInfo.TwoSpeeds_YN)
                formIOSettings4X2Y.InputOption3 = InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo;
            // Input 4 is cast straight to InputOption4X2Y_4 instead of going through
            // Enum.ToObject, because Bind always gives this slot that type.
            formIOSettings4X2Y.InputOption4 = (InputOption4X2Y_4)otherConfigDataInfo.ALARM_RESET.Value;
        }

        /// <summary>
        /// The CSM inputs 1 and 2 are cast directly to the fixed types set by
        /// BindInputOption4X2Y_CSM_12. Both read DEFINE_LIMITS.
        /// </summary>
        protected void DisplayInputOption4X2Y_CSM(OtherConfigDataInfo otherConfigDataInfo)
        {
            //设置时输入1、2一样
            formIOSettings4X2Y_CSM.InputOption1 = (InputOption4X2Y_CSM_1)otherConfigDataInfo.DEFINE_LIMITS.Value;
            formIOSettings4X2Y_CSM.InputOption2 = (InputOption4X2Y_CSM_2)otherConfigDataInfo.DEFINE_LIMITS.Value;
            // Input 3 is still read through Enum.ToObject, because its type depends on the work
            // mode.
            formIOSettings4X2Y_CSM.InputOption3 = (Enum)Enum.ToObject(formIOSettings4X2Y_CSM.EnumInputOption3, otherConfigDataInfo.SERVO_ENABLE.Value);
            if (formIOSettings4X2Y_CSM.EnumInputOption3 == typeof(InputOption3X1Y_3ForSCLMode) && (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10))
                formIOSettings4X2Y_CSM.InputOption3 = InputOption3X1Y_3ForSCLMode.NotUsedServoOff;
            else if (formIOSettings4X2Y_CSM.EnumInputOption3 == typeof(InputOption3X1Y_3ForVelocityMode) && otherConfigDataInfo.SERVO_ENABLE.Value == 3 && otherConfigDataInfo.TwoSpeeds_YN)
                formIOSettings4X2Y_CSM.InputOption3 = InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo;
            // Input 4 is read back from ALARM_RESET, the field Build writes it to.
            formIOSettings4X2Y_CSM.InputOption4 = (InputOption4X2Y_4)otherConfigDataInfo.ALARM_RESET.Value;
        }

        /// <summary>
        /// Same steps as DisplayInputOption4X2Y, applied to the 4X3Y panel.
        /// </summary>
        protected void DisplayInputOption4X3Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            //设置时输入1、2一样
            formIOSettings4X3Y.InputOption1 = (Enum)Enum.ToObject(formIOSettings4X3Y.EnumInputOption1, otherConfigDataInfo.DEFINE_LIMITS.Value);
            formIOSettings4X3Y.InputOption2 = (Enum)Enum.ToObject(formIOSettings4X3Y.EnumInputOption2, otherConfigDataInfo.DEFINE_LIMITS.Value);
            // Input 3 override rules match the other panels.
            formIOSettings4X3Y.InputOption3 = (Enum)Enum.ToObject(formIOSettings4X3Y.EnumInputOption3, otherConfigDataInfo.SERVO_ENABLE.Value);
            if (formIOSettings4X3Y.EnumInputOption3 == typeof(InputOption3X1Y_3ForSCLMode) && (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10))
                formIOSettings4X3Y.InputOption3 = InputOption3X1Y_3ForSCLMode.NotUsedServoOff;
            else if (formIOSettings4X3Y.EnumInputOption3 == typeof(InputOption3X1Y_3ForVelocityMode) && otherConfigDataInfo.SERVO_ENABLE.Value == 3 && otherConfigDataInfo.TwoSpeeds_YN)
                formIOSettings4X3Y.InputOption3 = InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo;
            // Input 4 reads ALARM_RESET through the fixed alarm-reset type.
            formIOSettings4X3Y.InputOption4 = (InputOption4X2Y_4)otherConfigDataInfo.ALARM_RESET.Value;
        }

        /// <summary>
        /// The panel state left by BindInputOption5X3Y selects what is read here: the null input 1
        /// type and the TXM34 input 4 type each switch a branch.
        /// </summary>
        protected void DisplayInputOption5X3Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null type means the TXM34 branch of Bind ran. Inputs 1 and 2 are then skipped and
            // keep whatever they held before.
            if (formIOSettings5X3Y.EnumInputOption1 != null)
            {
                //设置时输入1、2一样
                formIOSettings5X3Y.InputOption1 = (Enum)Enum.ToObject(formIOSettings5X3Y.EnumInputOption1, otherConfigDataInfo.DEFINE_LIMITS.Value);
                formIOSettings5X3Y.InputOption2 = (Enum)Enum.ToObject(formIOSettings5X3Y.EnumInputOption2, otherConfigDataInfo.DEFINE_LIMITS.Value);
            }
            // Input 3 is handled the same way on every panel and model.
            formIOSettings5X3Y.InputOption3 = (Enum)Enum.ToObject(formIOSettings5X3Y.EnumInputOption3, otherConfigDataInfo.SERVO_ENABLE.Value);
            if (formIOSettings5X3Y.EnumInputOption3 == typeof(InputOption3X1Y_3ForSCLMode) && (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10))
                formIOSettings5X3Y.InputOption3 = InputOption3X1Y_3ForSCLMode.NotUsedServoOff;
            else if (formIOSettings5X3Y.EnumInputOption3 == typeof(InputOption3X1Y_3ForVelocityMode) && otherConfigDataInfo.SERVO_ENABLE.Value == 3 && otherConfigDataInfo.TwoSpeeds_YN)
                formIOSettings5X3Y.InputOption3 = InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo;
            //TXM34 系列输入4为限位
            if (formIOSettings5X3Y.EnumInputOption4 == typeof(InputOption5X3YTXM34Series_4))
            {
                // The choice follows input 4's type, not the drive model. With the TXM34 type,
                // input 4 shows DEFINE_LIMITS, the value inputs 1 and 2 show on other models.
                formIOSettings5X3Y.InputOption4 = (InputOption5X3YTXM34Series_4)otherConfigDataInfo.DEFINE_LIMITS.Value;
            }
            else
            {
                // Any other input 4 type is read as the alarm-reset option from ALARM_RESET.
                formIOSettings5X3Y.InputOption4 = (InputOption4X2Y_4)otherConfigDataInfo.ALARM_RESET.Value;
            }
            // Input 5 always reads EMERGENCY_STOP, matching what Build writes.
            formIOSettings5X3Y.InputOption5 = (InputOption5X3Y_5)otherConfigDataInfo.EMERGENCY_STOP.Value;
        }

        /// <summary>
        /// Direct cast of ALARM_OUTPUT, with no check that the integer is a defined member.
        /// </summary>
        protected void DisplayOutputOption3X1Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            formIOSettings3X1Y.OutputOption1 = (OutputOption3X1Y_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
        }

        /// <summary>
        /// Outputs 1 and 2 read ALARM_OUTPUT and BRAKE_OUTPUT using the fixed output types.
        /// </summary>
        protected void DisplayOutputOption4X2Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            formIOSettings4X2Y.OutputOption1 = (OutputOption3X1Y_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
            formIOSettings4X2Y.OutputOption2 = (OutputOption4X2Y_2)otherConfigDataInfo.BRAKE_OUTPUT.Value;
        }

        /// <summary>
        /// Same mapping as DisplayOutputOption4X2Y, applied to the CSM panel.
        /// </summary>
        protected void DisplayOutputOption4X2Y_CSM(OtherConfigDataInfo otherConfigDataInfo)
        {
            formIOSettings4X2Y_CSM.OutputOption1 = (OutputOption3X1Y_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
            formIOSettings4X2Y_CSM.OutputOption2 = (OutputOption4X2Y_2)otherConfigDataInfo.BRAKE_OUTPUT.Value;
        }

        /// <summary>
        /// Adds output 3 from MOTION_OUTPUT3.
        /// </summary>
        protected void DisplayOutputOption4X3Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            formIOSettings4X3Y.OutputOption1 = (OutputOption3X1Y_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
            formIOSettings4X3Y.OutputOption2 = (OutputOption4X2Y_2)otherConfigDataInfo.BRAKE_OUTPUT.Value;
            formIOSettings4X3Y.OutputOption3 = (OutputOption4X3Y_3)otherConfigDataInfo.MOTION_OUTPUT3.Value;
        }

        /// <summary>
        /// Same three-output mapping as DisplayOutputOption4X3Y.
        /// </summary>
        protected void DisplayOutputOption5X3Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            formIOSettings5X3Y.OutputOption1 = (OutputOption3X1Y_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
            formIOSettings5X3Y.OutputOption2 = (OutputOption4X2Y_2)otherConfigDataInfo.BRAKE_OUTPUT.Value;
            formIOSettings5X3Y.OutputOption3 = (OutputOption4X3Y_3)otherConfigDataInfo.MOTION_OUTPUT3.Value;
        }

        #endregion
    }
}
