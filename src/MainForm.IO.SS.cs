/*
 * Keeps the four IO settings panels of the main form in step with an OtherConfigDataInfo, in three
 * stages. The Bind methods give each input and output a localized label and the enum type its
 * choices come from. That type is picked by the AppSettings flags, WorkMode and
 * baudRateControl.AutoExecuteQProgram. The Display methods cast stored numbers into whichever enum
 * type a panel now holds, so Bind has to run first. The Build methods check that every stored slot
 * has both a type and a selection, call BuildDefineLimitToOtherConfigDataInfo, and write each
 * selection back as an int.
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
        #region 伺服驱动器 6X3Y、8X4Y、6X2Y SS、8X4Y SS IO 选项

        /// <summary>
        /// 6X2Y SS 输入1、2：脉冲，不存入配置
        /// </summary>
        public void BindInputOption6X2Y_SS_12()
        {
            // Inputs 1 and 2 only get labels and lists. No Build method below reads them, and the
            // null checks skip them.
            this.formIOSettings6X2Y_SS.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_SS);
            this.formIOSettings6X2Y_SS.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_SS);
            // The type is assigned only when it differs. Repeated Bind calls therefore leave the
            // panel's setter alone unless the type really changes. Every Bind method below follows
            // the same pattern.
            if (this.formIOSettings6X2Y_SS.EnumInputOption1 != typeof(InputOption6X3Y_1))
            {
                this.formIOSettings6X2Y_SS.EnumInputOption1 = typeof(InputOption6X3Y_1);
            }
            if (this.formIOSettings6X2Y_SS.EnumInputOption2 != typeof(InputOption6X3Y_2))
            {
                this.formIOSettings6X2Y_SS.EnumInputOption2 = typeof(InputOption6X3Y_2);
            }
        }

        /// <summary>
        /// 6X2Y SS 输入3、4 限位（按固件），5 伺服使能，6 报警复位
        /// </summary>
        public void BindInputOption6X2Y_SS_3456()
        {
            this.formIOSettings6X2Y_SS.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_03);
            this.formIOSettings6X2Y_SS.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_04);
            // The flags are tried newest first. If both IsLaterThan105A and
            // IsLaterThan103AForSSMOr102XForSS are true, the 105A list wins. Inputs 3 and 4 always
            // receive the same type. Input 4 is only reassigned when input 3's type changes, so
            // the two stay matched only as long as they are always set together.
            if (AppSettings.IsLaterThan105A)
            {
                if (this.formIOSettings6X2Y_SS.EnumInputOption3 != typeof(InputOption6X2Y_SS_3_105A))
                {
                    // Input 4 takes the list named for input 3 because both limit inputs share one
                    // stored value. That value is DEFINE_LIMITS in DisplayInputOption6X2Y_SS.
                    this.formIOSettings6X2Y_SS.EnumInputOption3 = typeof(InputOption6X2Y_SS_3_105A);
                    this.formIOSettings6X2Y_SS.EnumInputOption4 = typeof(InputOption6X2Y_SS_3_105A);
                }
            }
            else if (AppSettings.IsLaterThan103AForSSMOr102XForSS)
            {
                if (this.formIOSettings6X2Y_SS.EnumInputOption3 != typeof(InputOption6X2Y_SS_3_103AForSSMOr102XForSS))
                {
                    this.formIOSettings6X2Y_SS.EnumInputOption3 = typeof(InputOption6X2Y_SS_3_103AForSSMOr102XForSS);
                    this.formIOSettings6X2Y_SS.EnumInputOption4 = typeof(InputOption6X2Y_SS_3_103AForSSMOr102XForSS);
                }
            }
            else if (this.formIOSettings6X2Y_SS.EnumInputOption3 != typeof(InputOption6X2Y_SS_3))
            {
                this.formIOSettings6X2Y_SS.EnumInputOption3 = typeof(InputOption6X2Y_SS_3);
                this.formIOSettings6X2Y_SS.EnumInputOption4 = typeof(InputOption6X2Y_SS_3);
            }

            this.formIOSettings6X2Y_SS.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5);
            // On the SS panels, servo enable sits on input 5 and uses InputOption8X4Y_SS_5. Build
            // reads it back into SERVO_ENABLE with the same cast.
            if (this.formIOSettings6X2Y_SS.EnumInputOption5 != typeof(InputOption8X4Y_SS_5))
            {
                this.formIOSettings6X2Y_SS.EnumInputOption5 = typeof(InputOption8X4Y_SS_5);
            }

            this.formIOSettings6X2Y_SS.InputOption6Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption6_SS);
            // Alarm reset on input 6 reuses InputOption6X3Y_4, the list the 6X3Y and 8X4Y panels
            // use for input 4. Both end up in ALARM_RESET.
            if (this.formIOSettings6X2Y_SS.EnumInputOption6 != typeof(InputOption6X3Y_4))
            {
                this.formIOSettings6X2Y_SS.EnumInputOption6 = typeof(InputOption6X3Y_4);
            }
        }

        /// <summary>
        /// 6X3Y 输入1、2：脉冲，不存入配置
        /// </summary>
        public void BindInputOption6X3Y_12()
        {
            this.ioSettings6X3Y.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_SS);
            this.ioSettings6X3Y.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_SS);
            if (this.ioSettings6X3Y.EnumInputOption1 != typeof(InputOption6X3Y_1))
            {
                this.ioSettings6X3Y.EnumInputOption1 = typeof(InputOption6X3Y_1);
            }
            if (this.ioSettings6X3Y.EnumInputOption2 != typeof(InputOption6X3Y_2))
            {
                this.ioSettings6X3Y.EnumInputOption2 = typeof(InputOption6X3Y_2);
            }
        }

        /// <summary>
        /// 6X3Y 输入3 伺服使能（按工作模式），4 报警复位，7、8 限位
        /// </summary>
        public void BindInputOption6X3Y_3478()
        {
            // The default label is set first. Only the Velocity branch replaces it, so SCL mode
            // keeps the default label but gets a different list.
            this.ioSettings6X3Y.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_SS);
            // Velocity is tested before SCL, and the branch chosen here decides how
            // Build6X3YIOConfigurationToOtherConfigDataInfo decodes input 3. Changing WorkMode
            // without calling this again leaves the old list in place.
            if (this.WorkMode == WorkModeForAll.Velocity)
            {
                this.ioSettings6X3Y.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_ForVelocity_SS);
                if (this.ioSettings6X3Y.EnumInputOption3 != typeof(InputOption6X3Y_3ForVelocityMode))
                {
                    this.ioSettings6X3Y.EnumInputOption3 = typeof(InputOption6X3Y_3ForVelocityMode);
                }
            }
            else if (this.WorkMode == WorkModeForAll.SCL && !this.baudRateControl.AutoExecuteQProgram)
            {
                if (this.ioSettings6X3Y.EnumInputOption3 != typeof(InputOption6X3Y_3ForSCLMode))
                {
                    this.ioSettings6X3Y.EnumInputOption3 = typeof(InputOption6X3Y_3ForSCLMode);
                }
            }
            else
            {
                if (this.ioSettings6X3Y.EnumInputOption3 != typeof(InputOption6X3Y_3))
                {
                    this.ioSettings6X3Y.EnumInputOption3 = typeof(InputOption6X3Y_3);
                }
            }

            // On 6X3Y, limit inputs 7 and 8 use fixed lists with no firmware branches, unlike
            // inputs 7 and 8 on 8X4Y.
            this.ioSettings6X3Y.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_SS);
            this.ioSettings6X3Y.InputOption7Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption7_SS);
            this.ioSettings6X3Y.InputOption8Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption8_SS);
            if (this.ioSettings6X3Y.EnumInputOption4 != typeof(InputOption6X3Y_4))
            {
                this.ioSettings6X3Y.EnumInputOption4 = typeof(InputOption6X3Y_4);
            }
            if (this.ioSettings6X3Y.EnumInputOption7 != typeof(InputOption6X3Y_7))
            {
                this.ioSettings6X3Y.EnumInputOption7 = typeof(InputOption6X3Y_7);
            }
            if (this.ioSettings6X3Y.EnumInputOption8 != typeof(InputOption6X3Y_8))
            {
                this.ioSettings6X3Y.EnumInputOption8 = typeof(InputOption6X3Y_8);
            }
        }

        /// <summary>
        /// 8X4Y 输入1、2：脉冲，不存入配置
        /// </summary>
        public void BindInputOption8X4Y_12()
        {
            this.formIOSettings8X4Y.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_SS);
            this.formIOSettings8X4Y.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_SS);
            // The 8X4Y panel reuses the 6X3Y lists for inputs 1 to 4.
            if (this.formIOSettings8X4Y.EnumInputOption1 != typeof(InputOption6X3Y_1))
            {
                this.formIOSettings8X4Y.EnumInputOption1 = typeof(InputOption6X3Y_1);
            }
            if (this.formIOSettings8X4Y.EnumInputOption2 != typeof(InputOption6X3Y_2))
            {
                this.formIOSettings8X4Y.EnumInputOption2 = typeof(InputOption6X3Y_2);
            }
        }

        /// <summary>
        /// 8X4Y 输入3 伺服使能，4 报警复位，7、8 限位（按固件）
        /// </summary>
        public void BindInputOption8X4Y_345678()
        {
            this.formIOSettings8X4Y.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_SS);
            this.formIOSettings8X4Y.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_SS);
            // Input 3 always gets the plain servo-enable list here.
            // Build8X4YIOConfigurationToOtherConfigDataInfo therefore casts it to
            // InputOption6X3Y_3 with no mode handling.
            if (this.formIOSettings8X4Y.EnumInputOption3 != typeof(InputOption6X3Y_3))
            {
                this.formIOSettings8X4Y.EnumInputOption3 = typeof(InputOption6X3Y_3);
            }
            if (this.formIOSettings8X4Y.EnumInputOption4 != typeof(InputOption6X3Y_4))
            {
                this.formIOSettings8X4Y.EnumInputOption4 = typeof(InputOption6X3Y_4);
            }

            this.formIOSettings8X4Y.InputOption7Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption7_SS);
            this.formIOSettings8X4Y.InputOption8Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption8_SS);
            // This is the same newest-first firmware ladder as on the 6X2Y SS panel, but it
            // applies to inputs 7 and 8. Input 8 is only reassigned together with input 7.
            if (AppSettings.IsLaterThan105A)
            {
                if (this.formIOSettings8X4Y.EnumInputOption7 != typeof(InputOption8X4Y_7_105A))
                {
                    this.formIOSettings8X4Y.EnumInputOption7 = typeof(InputOption8X4Y_7_105A);
                    this.formIOSettings8X4Y.EnumInputOption8 = typeof(InputOption8X4Y_7_105A);
                }
            }
            else if (AppSettings.IsLaterThan103AForSSMOr102XForSS)
            {
                if (this.formIOSettings8X4Y.EnumInputOption7 != typeof(InputOption8X4Y_7_103AForSSMOr102XForSS))
                {
                    this.formIOSettings8X4Y.EnumInputOption7 = typeof(InputOption8X4Y_7_103AForSSMOr102XForSS);
                    this.formIOSettings8X4Y.EnumInputOption8 = typeof(InputOption8X4Y_7_103AForSSMOr102XForSS);
                }
            }
            else if (this.formIOSettings8X4Y.EnumInputOption7 != typeof(InputOption8X4Y_7))
            {
                this.formIOSettings8X4Y.EnumInputOption7 = typeof(InputOption8X4Y_7);
                this.formIOSettings8X4Y.EnumInputOption8 = typeof(InputOption8X4Y_7);
            }
        }

        /// <summary>
        /// 8X4Y SS 输入1、2：脉冲，不存入配置
        /// </summary>
        public void BindInputOption8X4Y_SS_12()
        {
            // The 8X4Y SS panel gets the same pulse lists on inputs 1 and 2 as the other panels.
            this.formIOSettings8X4Y_SS.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_SS);
            this.formIOSettings8X4Y_SS.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_SS);
            if (this.formIOSettings8X4Y_SS.EnumInputOption1 != typeof(InputOption6X3Y_1))
            {
                this.formIOSettings8X4Y_SS.EnumInputOption1 = typeof(InputOption6X3Y_1);
            }
            if (this.formIOSettings8X4Y_SS.EnumInputOption2 != typeof(InputOption6X3Y_2))
            {
                this.formIOSettings8X4Y_SS.EnumInputOption2 = typeof(InputOption6X3Y_2);
            }
        }

        /// <summary>
        /// 8X4Y SS 输入3、4 限位（按固件），5 伺服使能，6 报警复位
        /// </summary>
        public void BindInputOption8X4Y_SS_345678()
        {
            // This mirrors BindInputOption6X2Y_SS_3456 with the 8X4Y SS limit lists.
            // DisplayInputOption8X4Y_SS branches on whichever of these three types input 3 ends up
            // holding.
            this.formIOSettings8X4Y_SS.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_03);
            this.formIOSettings8X4Y_SS.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_04);
            if (AppSettings.IsLaterThan105A)
            {
                if (this.formIOSettings8X4Y_SS.EnumInputOption3 != typeof(InputOption8X4Y_SS_3_105A))
                {
                    this.formIOSettings8X4Y_SS.EnumInputOption3 = typeof(InputOption8X4Y_SS_3_105A);
                    this.formIOSettings8X4Y_SS.EnumInputOption4 = typeof(InputOption8X4Y_SS_3_105A);
                }
            }
            else if (AppSettings.IsLaterThan103AForSSMOr102XForSS)
            {
                if (this.formIOSettings8X4Y_SS.EnumInputOption3 != typeof(InputOption8X4Y_SS_3_103AForSSMOr102XForSS))
                {
                    this.formIOSettings8X4Y_SS.EnumInputOption3 = typeof(InputOption8X4Y_SS_3_103AForSSMOr102XForSS);
                    this.formIOSettings8X4Y_SS.EnumInputOption4 = typeof(InputOption8X4Y_SS_3_103AForSSMOr102XForSS);
                }
            }
            else if (this.formIOSettings8X4Y_SS.EnumInputOption3 != typeof(InputOption8X4Y_SS_3))
            {
                this.formIOSettings8X4Y_SS.EnumInputOption3 = typeof(InputOption8X4Y_SS_3);
                this.formIOSettings8X4Y_SS.EnumInputOption4 = typeof(InputOption8X4Y_SS_3);
            }

            // Servo enable on input 5 and alarm reset on input 6 use the same lists as on the 6X2Y
            // SS panel.
            this.formIOSettings8X4Y_SS.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5);
            if (this.formIOSettings8X4Y_SS.EnumInputOption5 != typeof(InputOption8X4Y_SS_5))
            {
                this.formIOSettings8X4Y_SS.EnumInputOption5 = typeof(InputOption8X4Y_SS_5);
            }

            this.formIOSettings8X4Y_SS.InputOption6Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption6_SS);
            if (this.formIOSettings8X4Y_SS.EnumInputOption6 != typeof(InputOption6X3Y_4))
            {
                this.formIOSettings8X4Y_SS.EnumInputOption6 = typeof(InputOption6X3Y_4);
            }
        }

        /// <summary>
        /// 6X2Y SS 输出：Y1 报警，Y2 刹车
        /// </summary>
        public void BindOutputOption6X2Y_SS()
        {
            // The 6X2Y SS panel borrows the 8X4Y lists for Y1 and Y2. Its Build and Display
            // methods cast with those same types.
            this.formIOSettings6X2Y_SS.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_SS);
            this.formIOSettings6X2Y_SS.OutputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption2_02);
            if (this.formIOSettings6X2Y_SS.EnumOutputOption1 != typeof(OutputOption8X4Y_1))
            {
                this.formIOSettings6X2Y_SS.EnumOutputOption1 = typeof(OutputOption8X4Y_1);
            }
            if (this.formIOSettings6X2Y_SS.EnumOutputOption2 != typeof(OutputOption8X4Y_2))
            {
                this.formIOSettings6X2Y_SS.EnumOutputOption2 = typeof(OutputOption8X4Y_2);
            }
        }

        /// <summary>
        /// 6X3Y 输出
        /// </summary>
        public void BindOutputOption6X3Y()
        {
            // 6X3Y outputs have their own lists. Their values are not stored one to one;
            // Build6X3YIOConfigurationToOtherConfigDataInfo translates them into several config
            // fields.
            this.ioSettings6X3Y.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_01);
            this.ioSettings6X3Y.OutputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption2_01);
            this.ioSettings6X3Y.OutputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption3_01);
            if (this.ioSettings6X3Y.EnumOutputOption1 != typeof(OutputOption6X3Y_1))
            {
                this.ioSettings6X3Y.EnumOutputOption1 = typeof(OutputOption6X3Y_1);
            }
            if (this.ioSettings6X3Y.EnumOutputOption2 != typeof(OutputOption6X3Y_2))
            {
                this.ioSettings6X3Y.EnumOutputOption2 = typeof(OutputOption6X3Y_2);
            }
            if (this.ioSettings6X3Y.EnumOutputOption3 != typeof(OutputOption6X3Y_3))
            {
                this.ioSettings6X3Y.EnumOutputOption3 = typeof(OutputOption6X3Y_3);
            }
        }

        /// <summary>
        /// 8X4Y 输出：Y1 报警，Y2 刹车，Y3、Y4 运动
        /// </summary>
        public void BindOutputOption8X4Y()
        {
            this.formIOSettings8X4Y.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_SS);
            this.formIOSettings8X4Y.OutputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption2_02);
            this.formIOSettings8X4Y.OutputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption3_01);
            this.formIOSettings8X4Y.OutputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption4_02);
            // Y1 and Y2 map one to one to ALARM_OUTPUT and BRAKE_OUTPUT in
            // Build8X4YIOConfigurationToOtherConfigDataInfo.
            if (this.formIOSettings8X4Y.EnumOutputOption1 != typeof(OutputOption8X4Y_1))
            {
                this.formIOSettings8X4Y.EnumOutputOption1 = typeof(OutputOption8X4Y_1);
            }
            if (this.formIOSettings8X4Y.EnumOutputOption2 != typeof(OutputOption8X4Y_2))
            {
                this.formIOSettings8X4Y.EnumOutputOption2 = typeof(OutputOption8X4Y_2);
            }
            if (this.formIOSettings8X4Y.EnumOutputOption3 != typeof(OutputOption8X4Y_3))
            {
                this.formIOSettings8X4Y.EnumOutputOption3 = typeof(OutputOption8X4Y_3);
            }
            // Y4 deliberately shares Y3's list. Build and Display cast both through
            // OutputOption8X4Y_3, into MOTION_OUTPUT3 and MOTION_OUTPUT4.
            if (this.formIOSettings8X4Y.EnumOutputOption4 != typeof(OutputOption8X4Y_3))
            {
                this.formIOSettings8X4Y.EnumOutputOption4 = typeof(OutputOption8X4Y_3);
            }
        }

        /// <summary>
        /// 8X4Y SS 输出：同 8X4Y
        /// </summary>
        public void BindOutputOption8X4Y_SS()
        {
            this.formIOSettings8X4Y_SS.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_SS);
            this.formIOSettings8X4Y_SS.OutputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption2_02);
            this.formIOSettings8X4Y_SS.OutputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption3_01);
            this.formIOSettings8X4Y_SS.OutputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption4_02);
            // Same lists and same one-to-one mapping as the 8X4Y outputs.
            if (this.formIOSettings8X4Y_SS.EnumOutputOption1 != typeof(OutputOption8X4Y_1))
            {
                this.formIOSettings8X4Y_SS.EnumOutputOption1 = typeof(OutputOption8X4Y_1);
            }
            if (this.formIOSettings8X4Y_SS.EnumOutputOption2 != typeof(OutputOption8X4Y_2))
            {
                this.formIOSettings8X4Y_SS.EnumOutputOption2 = typeof(OutputOption8X4Y_2);
            }
            if (this.formIOSettings8X4Y_SS.EnumOutputOption3 != typeof(OutputOption8X4Y_3))
            {
                this.formIOSettings8X4Y_SS.EnumOutputOption3 = typeof(OutputOption8X4Y_3);
            }
            if (this.formIOSettings8X4Y_SS.EnumOutputOption4 != typeof(OutputOption8X4Y_3))
            {
                this.formIOSettings8X4Y_SS.EnumOutputOption4 = typeof(OutputOption8X4Y_3);
            }
        }

        /// <summary>
        /// 构造6X2Y SS IO配置成OtherConfigDataInfo
        /// </summary>
        public bool Build6X2Y_SSIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // A false return means nothing was written. Every check runs before the first write,
            // so a panel with an unset list or selection leaves the object untouched. The ref
            // parameter is never reassigned here; only its fields change.
            if (otherConfigDataInfo == null) return false;
            // Each slot needs both its list type from Bind and a selected value. Inputs 1 and 2
            // are not checked because they are never stored.
            if (formIOSettings6X2Y_SS.EnumInputOption3 == null || formIOSettings6X2Y_SS.InputOption3 == null
                || formIOSettings6X2Y_SS.EnumInputOption4 == null || formIOSettings6X2Y_SS.InputOption4 == null
                || formIOSettings6X2Y_SS.EnumInputOption5 == null || formIOSettings6X2Y_SS.InputOption5 == null
                || formIOSettings6X2Y_SS.EnumInputOption6 == null || formIOSettings6X2Y_SS.InputOption6 == null
                || formIOSettings6X2Y_SS.EnumOutputOption1 == null || formIOSettings6X2Y_SS.OutputOption1 == null
                || formIOSettings6X2Y_SS.EnumOutputOption2 == null || formIOSettings6X2Y_SS.OutputOption2 == null)
            {
                return false;
            }
            // Only after all checks pass do any writes happen. Limit inputs 3 and 4 are not copied
            // field by field below; this call runs before the per-field assignments.
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
            // Each selection is read as the enum Bind assigned to its slot, and the enum's
            // underlying number is stored unchanged.
            otherConfigDataInfo.SERVO_ENABLE.Value = (int)(InputOption8X4Y_SS_5)formIOSettings6X2Y_SS.InputOption5;
            otherConfigDataInfo.ALARM_RESET.Value = (int)(InputOption6X3Y_4)formIOSettings6X2Y_SS.InputOption6;
            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)(OutputOption8X4Y_1)formIOSettings6X2Y_SS.OutputOption1;
            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)(OutputOption8X4Y_2)formIOSettings6X2Y_SS.OutputOption2;
            return true;
        }

        /// <summary>
        /// 构造6X3Y IO配置成OtherConfigDataInfo
        /// </summary>
        public bool Build6X3YIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // Unlike the other Build methods, this one translates values. Input 3 is decoded
            // according to the list WorkMode picked, and Y1 and Y2 each feed two fields. Y3 stores
            // the enum number directly, except that TachOut is replaced by the number of
            // TachOutOption3, so TachOut's own number never reaches MOTION_OUTPUT3.
            if (otherConfigDataInfo == null) return false;
            // Inputs 5 and 6 and output 4 are not part of the 6X3Y panel's stored set, so only
            // inputs 3, 4, 7 and 8 and outputs 1 to 3 are required.
            if (ioSettings6X3Y.EnumInputOption3 == null || ioSettings6X3Y.InputOption3 == null
                || ioSettings6X3Y.EnumInputOption4 == null || ioSettings6X3Y.InputOption4 == null
                || ioSettings6X3Y.EnumInputOption7 == null || ioSettings6X3Y.InputOption7 == null
                || ioSettings6X3Y.EnumInputOption8 == null || ioSettings6X3Y.InputOption8 == null
                || ioSettings6X3Y.EnumOutputOption1 == null || ioSettings6X3Y.OutputOption1 == null
                || ioSettings6X3Y.EnumOutputOption2 == null || ioSettings6X3Y.OutputOption2 == null
                || ioSettings6X3Y.EnumOutputOption3 == null || ioSettings6X3Y.OutputOption3 == null)
            {
                return false;
            }
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
            //伺服使能：列表类型随工作模式
            if (ioSettings6X3Y.EnumInputOption3 == typeof(InputOption6X3Y_3ForSCLMode))
            {
                // In the SCL list, every choice but one is stored as its own number.
                // NotUsedServoOff is rewritten to SERVO_ENABLE 3 and also sets OPERATION_MODE to
                // 5. Any other SCL choice leaves OPERATION_MODE as it was before this call.
                var inPutOption3 = (InputOption6X3Y_3ForSCLMode)ioSettings6X3Y.InputOption3;
                otherConfigDataInfo.SERVO_ENABLE.Value = (int)inPutOption3;
                if (inPutOption3 == InputOption6X3Y_3ForSCLMode.NotUsedServoOff)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.OPERATION_MODE.Value = 5;
                }
            }
            else if (ioSettings6X3Y.EnumInputOption3 == typeof(InputOption6X3Y_3ForVelocityMode))
            {
                // In the Velocity list, ChangeSpeedTo is stored as SERVO_ENABLE 3 and sets
                // TwoSpeeds_YN to true. Every other Velocity choice stores its own number and
                // leaves TwoSpeeds_YN unchanged.
                var inPutOption3 = (InputOption6X3Y_3ForVelocityMode)ioSettings6X3Y.InputOption3;
                otherConfigDataInfo.SERVO_ENABLE.Value = (int)inPutOption3;
                if (inPutOption3 == InputOption6X3Y_3ForVelocityMode.ChangeSpeedTo)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.TwoSpeeds_YN = true;
                }
            }
            else
            {
                // This is the default list, used when the mode is neither Velocity nor SCL without
                // auto-execute. The selection is stored as its own number.
                otherConfigDataInfo.SERVO_ENABLE.Value = (int)(InputOption6X3Y_3)ioSettings6X3Y.InputOption3;
            }
            // Alarm reset has one list in every mode, so it is copied straight across.
            otherConfigDataInfo.ALARM_RESET.Value = (int)(InputOption6X3Y_4)ioSettings6X3Y.InputOption4;

            #region 输出
            //Y1：报警或定位错误（运动输出代码 2/1 静态，9/10 动态），未选的功能置3
            var outPutOption1 = (OutputOption6X3Y_1)ioSettings6X3Y.OutputOption1;
            // Both fields Y1 can drive start at 3, and exactly one is then overwritten. For
            // example, OpenWhenInStaticPositionError leaves ALARM_OUTPUT at 3 and sets
            // MOTION_OUTPUT1 to 1. ClosedOnFault stores its own enum number in ALARM_OUTPUT and
            // leaves MOTION_OUTPUT1 at 3.
            otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
            otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
            // Only the two fault choices keep their enum number. The four position-error choices
            // map to fixed codes, so their enum numbers are never stored. A value matching none of
            // the six leaves both fields at 3.
            if (outPutOption1 == OutputOption6X3Y_1.ClosedOnFault || outPutOption1 == OutputOption6X3Y_1.OpenOnFault)
                otherConfigDataInfo.ALARM_OUTPUT.Value = (int)outPutOption1;
            else if (outPutOption1 == OutputOption6X3Y_1.ClosedWhenInStaticPositionError)
                otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;
            else if (outPutOption1 == OutputOption6X3Y_1.OpenWhenInStaticPositionError)
                otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;
            else if (outPutOption1 == OutputOption6X3Y_1.ClosedWhenInDynamicPositionError)
                otherConfigDataInfo.MOTION_OUTPUT1.Value = 9;
            else if (outPutOption1 == OutputOption6X3Y_1.OpenWhenInDynamicPositionError)
                otherConfigDataInfo.MOTION_OUTPUT1.Value = 10;
            //Y2：刹车或定位错误
            var outPutOption2 = (OutputOption6X3Y_2)ioSettings6X3Y.OutputOption2;
            // Y2 uses the same two-field scheme with the brake in place of the alarm. For example,
            // ClosedWhenInDynamicPositionError leaves BRAKE_OUTPUT at 3 and sets MOTION_OUTPUT2 to
            // 9.
            otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
            otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
            // The brake choices keep their own numbers. The position-error choices reuse the codes
            // 2, 1, 9 and 10 from Y1, but go to MOTION_OUTPUT2.
            if (outPutOption2 == OutputOption6X3Y_2.ClosedToReleaseBrake || outPutOption2 == OutputOption6X3Y_2.OpenToReleaseBrake)
                otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)outPutOption2;
            else if (outPutOption2 == OutputOption6X3Y_2.ClosedWhenInStaticPositionError)
                otherConfigDataInfo.MOTION_OUTPUT2.Value = 2;
            else if (outPutOption2 == OutputOption6X3Y_2.OpenWhenInStaticPositionError)
                otherConfigDataInfo.MOTION_OUTPUT2.Value = 1;
            else if (outPutOption2 == OutputOption6X3Y_2.ClosedWhenInDynamicPositionError)
                otherConfigDataInfo.MOTION_OUTPUT2.Value = 9;
            else if (outPutOption2 == OutputOption6X3Y_2.OpenWhenInDynamicPositionError)
                otherConfigDataInfo.MOTION_OUTPUT2.Value = 10;
            //Y3：值即代码，速度输出存 TachOutOption 代码（4~8）
            if ((OutputOption6X3Y_3)ioSettings6X3Y.OutputOption3 == OutputOption6X3Y_3.TachOut)
                otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)ioSettings6X3Y.TachOutOption3;
            else
                otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)(OutputOption6X3Y_3)ioSettings6X3Y.OutputOption3;
            #endregion
            // Reaching this point means SERVO_ENABLE, ALARM_RESET, ALARM_OUTPUT, BRAKE_OUTPUT and
            // MOTION_OUTPUT1 to 3 were all written.
            return true;
        }

        /// <summary>
        /// 构造8X4Y IO配置成OtherConfigDataInfo
        /// </summary>
        public bool Build8X4YIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // 8X4Y needs inputs 3, 4, 7 and 8 and all four outputs to have a list and a selection.
            // Nothing is written unless all of them do.
            if (otherConfigDataInfo == null) return false;
            if (formIOSettings8X4Y.EnumInputOption3 == null || formIOSettings8X4Y.InputOption3 == null
                || formIOSettings8X4Y.EnumInputOption4 == null || formIOSettings8X4Y.InputOption4 == null
                || formIOSettings8X4Y.EnumInputOption7 == null || formIOSettings8X4Y.InputOption7 == null
                || formIOSettings8X4Y.EnumInputOption8 == null || formIOSettings8X4Y.InputOption8 == null
                || formIOSettings8X4Y.EnumOutputOption1 == null || formIOSettings8X4Y.OutputOption1 == null
                || formIOSettings8X4Y.EnumOutputOption2 == null || formIOSettings8X4Y.OutputOption2 == null
                || formIOSettings8X4Y.EnumOutputOption3 == null || formIOSettings8X4Y.OutputOption3 == null
                || formIOSettings8X4Y.EnumOutputOption4 == null || formIOSettings8X4Y.OutputOption4 == null)
            {
                return false;
            }
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
            // All six fields are plain one-to-one copies. There is no mode-specific decoding, and
            // MOTION_OUTPUT1 and MOTION_OUTPUT2 are never touched.
            otherConfigDataInfo.SERVO_ENABLE.Value = (int)(InputOption6X3Y_3)formIOSettings8X4Y.InputOption3;
            otherConfigDataInfo.ALARM_RESET.Value = (int)(InputOption6X3Y_4)formIOSettings8X4Y.InputOption4;
            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)(OutputOption8X4Y_1)formIOSettings8X4Y.OutputOption1;
            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)(OutputOption8X4Y_2)formIOSettings8X4Y.OutputOption2;
            // Y3 and Y4 go to MOTION_OUTPUT3 and MOTION_OUTPUT4. DisplayOutputOption8X4Y reads
            // them back from the same two fields.
            otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)(OutputOption8X4Y_3)formIOSettings8X4Y.OutputOption3;
            otherConfigDataInfo.MOTION_OUTPUT4.Value = (int)(OutputOption8X4Y_3)formIOSettings8X4Y.OutputOption4;
            return true;
        }

        /// <summary>
        /// 构造8X4Y SS IO配置成OtherConfigDataInfo
        /// </summary>
        public bool Build8X4Y_SSIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // The same contract as the 8X4Y builder. Nothing is written unless every checked slot
            // has both a list and a selection.
            if (otherConfigDataInfo == null) return false;
            if (formIOSettings8X4Y_SS.EnumInputOption3 == null || formIOSettings8X4Y_SS.InputOption3 == null
                || formIOSettings8X4Y_SS.EnumInputOption4 == null || formIOSettings8X4Y_SS.InputOption4 == null
                || formIOSettings8X4Y_SS.EnumInputOption5 == null || formIOSettings8X4Y_SS.InputOption5 == null
                || formIOSettings8X4Y_SS.EnumInputOption6 == null || formIOSettings8X4Y_SS.InputOption6 == null
                || formIOSettings8X4Y_SS.EnumOutputOption1 == null || formIOSettings8X4Y_SS.OutputOption1 == null
                || formIOSettings8X4Y_SS.EnumOutputOption2 == null || formIOSettings8X4Y_SS.OutputOption2 == null
                || formIOSettings8X4Y_SS.EnumOutputOption3 == null || formIOSettings8X4Y_SS.OutputOption3 == null
                || formIOSettings8X4Y_SS.EnumOutputOption4 == null || formIOSettings8X4Y_SS.OutputOption4 == null)
            {
                return false;
            }
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
            // On the SS panel, servo enable and alarm reset come from inputs 5 and 6 rather than 3
            // and 4. Inputs 3 and 4 here are the limit inputs.
            otherConfigDataInfo.SERVO_ENABLE.Value = (int)(InputOption8X4Y_SS_5)formIOSettings8X4Y_SS.InputOption5;
            otherConfigDataInfo.ALARM_RESET.Value = (int)(InputOption6X3Y_4)formIOSettings8X4Y_SS.InputOption6;
            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)(OutputOption8X4Y_1)formIOSettings8X4Y_SS.OutputOption1;
            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)(OutputOption8X4Y_2)formIOSettings8X4Y_SS.OutputOption2;
            otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)(OutputOption8X4Y_3)formIOSettings8X4Y_SS.OutputOption3;
            otherConfigDataInfo.MOTION_OUTPUT4.Value = (int)(OutputOption8X4Y_3)formIOSettings8X4Y_SS.OutputOption4;
            return true;
        }

        /// <summary>
        /// 6X2Y SS 输入：3、4 限位，5 伺服使能，6 报警复位
        /// </summary>
        protected void DisplayInputOption6X2Y_SS(OtherConfigDataInfo otherConfigDataInfo)
        {
            //输入3、4一样，未定义的显示为未使用
            var limits = otherConfigDataInfo.DEFINE_LIMITS.Value;
            // The stored limit number is checked only against the base InputOption6X2Y_SS_3 list,
            // whichever firmware list the panel uses. Any number not defined there is shown as
            // NotUsed. The same number then fills both input 3 and input 4.
            if (!Enum.IsDefined(typeof(InputOption6X2Y_SS_3), limits))
                limits = (int)InputOption6X2Y_SS_3.NotUsed;
            // The cast follows the list Bind put on input 3, so Bind has to run before this.
            // Without it, the base-list cast in the else branch is used.
            if (formIOSettings6X2Y_SS.EnumInputOption3 == typeof(InputOption6X2Y_SS_3_105A))
            {
                formIOSettings6X2Y_SS.InputOption3 = (InputOption6X2Y_SS_3_105A)limits;
                formIOSettings6X2Y_SS.InputOption4 = (InputOption6X2Y_SS_3_105A)limits;
            }
            else if (formIOSettings6X2Y_SS.EnumInputOption3 == typeof(InputOption6X2Y_SS_3_103AForSSMOr102XForSS))
            {
                formIOSettings6X2Y_SS.InputOption3 = (InputOption6X2Y_SS_3_103AForSSMOr102XForSS)limits;
                formIOSettings6X2Y_SS.InputOption4 = (InputOption6X2Y_SS_3_103AForSSMOr102XForSS)limits;
            }
            else
            {
                formIOSettings6X2Y_SS.InputOption3 = (InputOption6X2Y_SS_3)limits;
                formIOSettings6X2Y_SS.InputOption4 = (InputOption6X2Y_SS_3)limits;
            }
            // These casts skip any IsDefined check. A stored number with no named member still
            // becomes an enum value of that type, and the panel is handed that value.
            formIOSettings6X2Y_SS.InputOption5 = (InputOption8X4Y_SS_5)otherConfigDataInfo.SERVO_ENABLE.Value;
            formIOSettings6X2Y_SS.InputOption6 = (InputOption6X3Y_4)otherConfigDataInfo.ALARM_RESET.Value;
        }

        /// <summary>
        /// 8X4Y 输入：3 伺服使能，4 报警复位，7、8 限位
        /// </summary>
        protected void DisplayInputOption8X4Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Servo enable is always shown through the plain InputOption6X3Y_3 list, which matches
            // what BindInputOption8X4Y_345678 assigns.
            formIOSettings8X4Y.InputOption3 = (InputOption6X3Y_3)otherConfigDataInfo.SERVO_ENABLE.Value;
            formIOSettings8X4Y.InputOption4 = (InputOption6X3Y_4)otherConfigDataInfo.ALARM_RESET.Value;
            //输入7、8一样，未定义的显示为未使用
            var limits = otherConfigDataInfo.DEFINE_LIMITS.Value;
            // Limits are checked only against the base InputOption8X4Y_7 list before being cast to
            // the panel's firmware list. Undefined numbers fall back to NotUsed, and inputs 7 and
            // 8 always show the same value.
            if (!Enum.IsDefined(typeof(InputOption8X4Y_7), limits))
                limits = (int)InputOption8X4Y_7.NotUsed;
            // Branches on the list Bind put on input 7, so this depends on
            // BindInputOption8X4Y_345678 having run with the current firmware flags.
            if (formIOSettings8X4Y.EnumInputOption7 == typeof(InputOption8X4Y_7_105A))
            {
                formIOSettings8X4Y.InputOption7 = (InputOption8X4Y_7_105A)limits;
                formIOSettings8X4Y.InputOption8 = (InputOption8X4Y_7_105A)limits;
            }
            else if (formIOSettings8X4Y.EnumInputOption7 == typeof(InputOption8X4Y_7_103AForSSMOr102XForSS))
            {
                formIOSettings8X4Y.InputOption7 = (InputOption8X4Y_7_103AForSSMOr102XForSS)limits;
                formIOSettings8X4Y.InputOption8 = (InputOption8X4Y_7_103AForSSMOr102XForSS)limits;
            }
            else
            {
                formIOSettings8X4Y.InputOption7 = (InputOption8X4Y_7)limits;
                formIOSettings8X4Y.InputOption8 = (InputOption8X4Y_7)limits;
            }
        }

        /// <summary>
        /// 8X4Y SS 输入：3、4 限位，5 伺服使能，6 报警复位
        /// </summary>
        protected void DisplayInputOption8X4Y_SS(OtherConfigDataInfo otherConfigDataInfo)
        {
            //输入3、4一样，未定义的显示为未使用
            var limits = otherConfigDataInfo.DEFINE_LIMITS.Value;
            // Same normalisation as on the 6X2Y SS panel. An undefined DEFINE_LIMITS number falls
            // back to the base list's NotUsed before being cast to the panel's list.
            if (!Enum.IsDefined(typeof(InputOption8X4Y_SS_3), limits))
                limits = (int)InputOption8X4Y_SS_3.NotUsed;
            // The list on input 3, set by BindInputOption8X4Y_SS_345678, decides the cast. Input 4
            // gets the same value.
            if (formIOSettings8X4Y_SS.EnumInputOption3 == typeof(InputOption8X4Y_SS_3_105A))
            {
                formIOSettings8X4Y_SS.InputOption3 = (InputOption8X4Y_SS_3_105A)limits;
                formIOSettings8X4Y_SS.InputOption4 = (InputOption8X4Y_SS_3_105A)limits;
            }
            else if (formIOSettings8X4Y_SS.EnumInputOption3 == typeof(InputOption8X4Y_SS_3_103AForSSMOr102XForSS))
            {
                formIOSettings8X4Y_SS.InputOption3 = (InputOption8X4Y_SS_3_103AForSSMOr102XForSS)limits;
                formIOSettings8X4Y_SS.InputOption4 = (InputOption8X4Y_SS_3_103AForSSMOr102XForSS)limits;
            }
            else
            {
                formIOSettings8X4Y_SS.InputOption3 = (InputOption8X4Y_SS_3)limits;
                formIOSettings8X4Y_SS.InputOption4 = (InputOption8X4Y_SS_3)limits;
            }
            // Servo enable and alarm reset are cast without validation, the reverse of what
            // Build8X4Y_SSIOConfigurationToOtherConfigDataInfo writes from inputs 5 and 6.
            formIOSettings8X4Y_SS.InputOption5 = (InputOption8X4Y_SS_5)otherConfigDataInfo.SERVO_ENABLE.Value;
            formIOSettings8X4Y_SS.InputOption6 = (InputOption6X3Y_4)otherConfigDataInfo.ALARM_RESET.Value;
        }

        /// <summary>
        /// 6X2Y SS 输出
        /// </summary>
        protected void DisplayOutputOption6X2Y_SS(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Outputs are cast straight back from the stored numbers, with no IsDefined check.
            // This is the reverse of the one-to-one writes in the 6X2Y SS builder.
            formIOSettings6X2Y_SS.OutputOption1 = (OutputOption8X4Y_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
            formIOSettings6X2Y_SS.OutputOption2 = (OutputOption8X4Y_2)otherConfigDataInfo.BRAKE_OUTPUT.Value;
        }

        /// <summary>
        /// 8X4Y 输出
        /// </summary>
        protected void DisplayOutputOption8X4Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Alarm and brake are read back into Y1 and Y2 with the lists BindOutputOption8X4Y
            // assigns.
            formIOSettings8X4Y.OutputOption1 = (OutputOption8X4Y_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
            formIOSettings8X4Y.OutputOption2 = (OutputOption8X4Y_2)otherConfigDataInfo.BRAKE_OUTPUT.Value;
            // MOTION_OUTPUT3 and MOTION_OUTPUT4 return to Y3 and Y4 through the shared
            // OutputOption8X4Y_3 list, the reverse of the 8X4Y builder.
            formIOSettings8X4Y.OutputOption3 = (OutputOption8X4Y_3)otherConfigDataInfo.MOTION_OUTPUT3.Value;
            formIOSettings8X4Y.OutputOption4 = (OutputOption8X4Y_3)otherConfigDataInfo.MOTION_OUTPUT4.Value;
        }

        /// <summary>
        /// 8X4Y SS 输出：同 8X4Y
        /// </summary>
        protected void DisplayOutputOption8X4Y_SS(OtherConfigDataInfo otherConfigDataInfo)
        {
            // The same four fields and casts as DisplayOutputOption8X4Y, applied to the 8X4Y SS
            // panel.
            formIOSettings8X4Y_SS.OutputOption1 = (OutputOption8X4Y_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
            formIOSettings8X4Y_SS.OutputOption2 = (OutputOption8X4Y_2)otherConfigDataInfo.BRAKE_OUTPUT.Value;
            formIOSettings8X4Y_SS.OutputOption3 = (OutputOption8X4Y_3)otherConfigDataInfo.MOTION_OUTPUT3.Value;
            formIOSettings8X4Y_SS.OutputOption4 = (OutputOption8X4Y_3)otherConfigDataInfo.MOTION_OUTPUT4.Value;
        }

        #endregion
    }
}
