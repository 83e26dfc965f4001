/*
 * Keeps the main form's IO settings panels for the SSDC and TSMX drive models in step with an
 * OtherConfigDataInfo record. Bind methods give each input and output slot its caption and the
 * enum type whose members it offers, choosing by WorkMode, AppSettings flags or the selected drive
 * model's EtherCAT flag. Display methods cast the record's integer fields into those enums, and
 * Build methods cast the chosen members back into the same fields. Display and Build branch on,
 * and check, the enum types that Bind set, so Bind must run on a panel before the other two; until
 * it does, Build returns false.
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
        #region SSDC、TSMX 驱动器 IO 选项

        /// <summary>
        /// 3X1Y_TSMX08 输入 1、2 限位
        /// </summary>
        public void BindInputOption3X1Y_TSMX08_12()
        {
            // Captions are assigned on every call, but each enum type is assigned only when it
            // differs. A repeated call therefore refreshes the text and skips the EnumInputOption
            // setter when the type already matches.
            this.formIOSettings3X1Y_TSMX08.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_SSDC);
            this.formIOSettings3X1Y_TSMX08.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_SSDC);
            // Inputs 1 and 2 always get the 105A enum pair on this panel, with no version check.
            // The 3X2Y_TSMX08_STD panel uses the same pair only when AppSettings.IsLaterThan105A
            // is true.
            if (this.formIOSettings3X1Y_TSMX08.EnumInputOption1 != typeof(InputOption3X1Y_1_105A))
            {
                this.formIOSettings3X1Y_TSMX08.EnumInputOption1 = typeof(InputOption3X1Y_1_105A);
            }
            if (this.formIOSettings3X1Y_TSMX08.EnumInputOption2 != typeof(InputOption3X1Y_2_105A))
            {
                this.formIOSettings3X1Y_TSMX08.EnumInputOption2 = typeof(InputOption3X1Y_2_105A);
            }
        }

        /// <summary>
        /// 3X1Y_TSMX08 输入 3 伺服使能
        /// </summary>
        public void BindInputOption3X1Y_TSMX08_3()
        {
            // Input 3 reuses InputOption8X4Y_SS_5, the enum the 8X4Y_SSDC panel offers on input 5
            // outside EtherCAT mode. Build and Display can then carry it through SERVO_ENABLE in
            // the same way for every model.
            this.formIOSettings3X1Y_TSMX08.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_SSDC);
            if (this.formIOSettings3X1Y_TSMX08.EnumInputOption3 != typeof(InputOption8X4Y_SS_5))
            {
                this.formIOSettings3X1Y_TSMX08.EnumInputOption3 = typeof(InputOption8X4Y_SS_5);
            }
        }

        /// <summary>
        /// 3X2Y_TSMX08_STD 输入 1、2：105A 起限位
        /// </summary>
        public void BindInputOption3X2Y_TSMX08_STD_12()
        {
            // The captions are the same SSDC input 1 and 2 texts used on the 3X1Y_TSMX08 panel,
            // whichever enum pair is chosen below.
            this.formIOSettings3X2Y_TSMX08_STD.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_SSDC);
            this.formIOSettings3X2Y_TSMX08_STD.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_SSDC);
            // This flag picks the enum pair for inputs 1 and 2. When it is true, the panel shares
            // the 105A enums with 3X1Y_TSMX08, and DisplayInputOption3X2Y_TSMX08_STD fills both
            // slots from DEFINE_LIMITS. When it is false, the slots get this model's own enums,
            // and that display method leaves them at whatever Bind chose.
            if (AppSettings.IsLaterThan105A)
            {
                if (this.formIOSettings3X2Y_TSMX08_STD.EnumInputOption1 != typeof(InputOption3X1Y_1_105A))
                {
                    this.formIOSettings3X2Y_TSMX08_STD.EnumInputOption1 = typeof(InputOption3X1Y_1_105A);
                }
                if (this.formIOSettings3X2Y_TSMX08_STD.EnumInputOption2 != typeof(InputOption3X1Y_2_105A))
                {
                    this.formIOSettings3X2Y_TSMX08_STD.EnumInputOption2 = typeof(InputOption3X1Y_2_105A);
                }
            }
            else
            {
                if (this.formIOSettings3X2Y_TSMX08_STD.EnumInputOption1 != typeof(InputOption3X2Y_TSMX08_STD_1))
                {
                    // The selection is reset to NotUsed in the same step as the type change, so
                    // the slot never holds a member of the enum it had before. If the type already
                    // matches, the user's current choice is kept.
                    this.formIOSettings3X2Y_TSMX08_STD.EnumInputOption1 = typeof(InputOption3X2Y_TSMX08_STD_1);
                    this.formIOSettings3X2Y_TSMX08_STD.InputOption1 = InputOption3X2Y_TSMX08_STD_1.NotUsed;
                }
                if (this.formIOSettings3X2Y_TSMX08_STD.EnumInputOption2 != typeof(InputOption3X2Y_TSMX08_STD_2))
                {
                    // Input 2 follows the same rule as input 1: it resets to NotUsed only when its
                    // enum type actually changes.
                    this.formIOSettings3X2Y_TSMX08_STD.EnumInputOption2 = typeof(InputOption3X2Y_TSMX08_STD_2);
                    this.formIOSettings3X2Y_TSMX08_STD.InputOption2 = InputOption3X2Y_TSMX08_STD_2.NotUsed;
                }
            }
        }

        /// <summary>
        /// 3X2Y_TSMX08_STD 输入 3 伺服使能
        /// </summary>
        public void BindInputOption3X2Y_TSMX08_STD_3()
        {
            // The servo-enable slot is the same for all three TSMX08 and SSDC small panels, which
            // is why every Build method for them writes SERVO_ENABLE from input 3.
            this.formIOSettings3X2Y_TSMX08_STD.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_SSDC);
            if (this.formIOSettings3X2Y_TSMX08_STD.EnumInputOption3 != typeof(InputOption8X4Y_SS_5))
            {
                this.formIOSettings3X2Y_TSMX08_STD.EnumInputOption3 = typeof(InputOption8X4Y_SS_5);
            }
        }

        /// <summary>
        /// 4X3Y_SSDC 输入 1、2 限位
        /// </summary>
        public void BindInputOption4X3Y_SSDC_12()
        {
            // Unlike the TSMX08 panels, inputs 1 and 2 here use the 4X3Y_SSDC model's own enums.
            // DisplayInputOption4X3Y_SSDC still fills both from the one DEFINE_LIMITS value.
            this.formIOSettings4X3Y_SSDC.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_SSDC);
            this.formIOSettings4X3Y_SSDC.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_SSDC);
            if (this.formIOSettings4X3Y_SSDC.EnumInputOption1 != typeof(InputOption4X3Y_SSDC_1))
            {
                this.formIOSettings4X3Y_SSDC.EnumInputOption1 = typeof(InputOption4X3Y_SSDC_1);
            }
            if (this.formIOSettings4X3Y_SSDC.EnumInputOption2 != typeof(InputOption4X3Y_SSDC_2))
            {
                this.formIOSettings4X3Y_SSDC.EnumInputOption2 = typeof(InputOption4X3Y_SSDC_2);
            }
        }

        /// <summary>
        /// 4X3Y_SSDC 输入 3 伺服使能、4 报警复位
        /// </summary>
        public void BindInputOption4X3Y_SSDC_34()
        {
            // Input 4 gets its own enum, and Build and Display map its value to ALARM_RESET. No
            // other panel in this file reads or writes that field.
            this.formIOSettings4X3Y_SSDC.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_SSDC);
            this.formIOSettings4X3Y_SSDC.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_SSDC);
            if (this.formIOSettings4X3Y_SSDC.EnumInputOption3 != typeof(InputOption8X4Y_SS_5))
            {
                this.formIOSettings4X3Y_SSDC.EnumInputOption3 = typeof(InputOption8X4Y_SS_5);
            }
            if (this.formIOSettings4X3Y_SSDC.EnumInputOption4 != typeof(InputOption4X3Y_SSDC_4))
            {
                this.formIOSettings4X3Y_SSDC.EnumInputOption4 = typeof(InputOption4X3Y_SSDC_4);
            }
        }

        /// <summary>
        /// 8X4Y_SSDCNano 输入 3、4 限位，7 急停或探针（EtherCAT）
        /// </summary>
        public void BindInputOption8X4Y_SSDCNano_IO_347()
        {
            // Inputs 3 and 4 always get the WithDL40 enums on this panel, with no work-mode or
            // 110J check. That is why DisplayInputOption8X4Y_SSDCNano_IO casts DEFINE_LIMITS into
            // them without testing the type first.
            this.formIOSettings8X4Y_SSDCNano.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_Ethercat_03);
            this.formIOSettings8X4Y_SSDCNano.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_Ethercat_04);
            if (this.formIOSettings8X4Y_SSDCNano.EnumInputOption3 != typeof(InputOption8X4Y_SSDC_3_WithDL40))
            {
                this.formIOSettings8X4Y_SSDCNano.EnumInputOption3 = typeof(InputOption8X4Y_SSDC_3_WithDL40);
            }
            if (this.formIOSettings8X4Y_SSDCNano.EnumInputOption4 != typeof(InputOption8X4Y_SSDC_4_WithDL40))
            {
                this.formIOSettings8X4Y_SSDCNano.EnumInputOption4 = typeof(InputOption8X4Y_SSDC_4_WithDL40);
            }

            // Input 7 depends on the work mode. In EtherCAT mode it offers the emergency-stop
            // enum, whose value Build stores in EMERGENCY_STOP. In any other mode it offers the
            // plain input 7 enum, which no Build method in this file writes anywhere.
            if (this.WorkMode == WorkModeForAll.EtherCat)
            {
                this.formIOSettings8X4Y_SSDCNano.InputOption7Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption7_ForEtherCat_WithEmg);
                if (this.formIOSettings8X4Y_SSDCNano.EnumInputOption7 != typeof(InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop))
                {
                    this.formIOSettings8X4Y_SSDCNano.EnumInputOption7 = typeof(InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop);
                }
            }
            else
            {
                this.formIOSettings8X4Y_SSDCNano.InputOption7Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption7);
                if (this.formIOSettings8X4Y_SSDCNano.EnumInputOption7 != typeof(InputOption8X4Y_SSDC_7))
                {
                    // When the slot moves from the emergency-stop enum to the plain one, the value
                    // is reset to NotUsed together with the type. The earlier emergency-stop
                    // choice is therefore not reinterpreted as a member of the new enum.
                    this.formIOSettings8X4Y_SSDCNano.EnumInputOption7 = typeof(InputOption8X4Y_SSDC_7);
                    this.formIOSettings8X4Y_SSDCNano.InputOption7 = InputOption8X4Y_SSDC_7.NotUsed;
                }
            }
        }

        /// <summary>
        /// 8X4Y_SSDC 输入 1、2 脉冲
        /// </summary>
        public void BindInputOption8X4Y_SSDC_12()
        {
            // Inputs 1 and 2 show the step and direction captions. No Build or Display method in
            // this file reads or writes them, so on this panel they are only offered, not stored
            // in the record.
            this.formIOSettings8X4Y_SSDC.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_SSDC_Step);
            this.formIOSettings8X4Y_SSDC.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_SSDC_Dir);
            if (this.formIOSettings8X4Y_SSDC.EnumInputOption1 != typeof(InputOption8X4Y_SSDC_1))
            {
                this.formIOSettings8X4Y_SSDC.EnumInputOption1 = typeof(InputOption8X4Y_SSDC_1);
            }
            if (this.formIOSettings8X4Y_SSDC.EnumInputOption2 != typeof(InputOption8X4Y_SSDC_2))
            {
                this.formIOSettings8X4Y_SSDC.EnumInputOption2 = typeof(InputOption8X4Y_SSDC_2);
            }
        }

        /// <summary>
        /// 8X4Y_SSDC 输入 3~8，EtherCAT 110J 起限位带 DL40
        /// </summary>
        public void BindInputOption8X4Y_SSDC_345678()
        {
            // The work mode is read once and used for both decisions below. Inputs 3 and 4 need
            // EtherCAT mode and Is_SSDC_EC_Than_110J together, while inputs 5, 7 and 8 need
            // EtherCAT mode alone. For example, EtherCAT mode with the 110J flag false gives the
            // plain input 3 and 4 enums but the EtherCAT enums for inputs 5, 7 and 8.
            var select = this.WorkMode;
            if (select == WorkModeForAll.EtherCat && AppSettings.Is_SSDC_EC_Than_110J)
            {
                this.formIOSettings8X4Y_SSDC.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_Ethercat_03);
                this.formIOSettings8X4Y_SSDC.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_Ethercat_04);
                // The WithDL40 type on input 3 is the marker DisplayInputOption8X4Y_SSDC tests to
                // choose which enum pair to cast DEFINE_LIMITS into.
                if (this.formIOSettings8X4Y_SSDC.EnumInputOption3 != typeof(InputOption8X4Y_SSDC_3_WithDL40))
                {
                    this.formIOSettings8X4Y_SSDC.EnumInputOption3 = typeof(InputOption8X4Y_SSDC_3_WithDL40);
                }
                if (this.formIOSettings8X4Y_SSDC.EnumInputOption4 != typeof(InputOption8X4Y_SSDC_4_WithDL40))
                {
                    this.formIOSettings8X4Y_SSDC.EnumInputOption4 = typeof(InputOption8X4Y_SSDC_4_WithDL40);
                }
            }
            else
            {
                // This path covers both the non-EtherCAT modes and EtherCAT below 110J. Inputs 3
                // and 4 then use the plain SSDC limit enums.
                this.formIOSettings8X4Y_SSDC.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_03);
                this.formIOSettings8X4Y_SSDC.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_04);
                if (this.formIOSettings8X4Y_SSDC.EnumInputOption3 != typeof(InputOption8X4Y_SSDC_3))
                {
                    this.formIOSettings8X4Y_SSDC.EnumInputOption3 = typeof(InputOption8X4Y_SSDC_3);
                }
                if (this.formIOSettings8X4Y_SSDC.EnumInputOption4 != typeof(InputOption8X4Y_SSDC_4))
                {
                    this.formIOSettings8X4Y_SSDC.EnumInputOption4 = typeof(InputOption8X4Y_SSDC_4);
                }
            }

            // This choice decides how servo enable is handled later. With input 5 of the EtherCAT
            // type, Display shows it as NotUsed and Build writes a fixed value to SERVO_ENABLE.
            // With InputOption8X4Y_SS_5, both read and write the user's choice.
            if (select == WorkModeForAll.EtherCat)
            {
                this.formIOSettings8X4Y_SSDC.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5_ForEtherCat);
                this.formIOSettings8X4Y_SSDC.InputOption7Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption7_ForEtherCat);
                this.formIOSettings8X4Y_SSDC.InputOption8Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption8_ForEtherCat);
                // InputOption8X4Y_SSDC_5_ForEtherCAT is the type that DisplayInputOption8X4Y_SSDC
                // tests to decide that input 8 is filled from EMERGENCY_STOP.
                if (this.formIOSettings8X4Y_SSDC.EnumInputOption5 != typeof(InputOption8X4Y_SSDC_5_ForEtherCAT))
                {
                    this.formIOSettings8X4Y_SSDC.EnumInputOption5 = typeof(InputOption8X4Y_SSDC_5_ForEtherCAT);
                }
                if (this.formIOSettings8X4Y_SSDC.EnumInputOption7 != typeof(InputOption8X4Y_SSDC_7_ForEtherCAT))
                {
                    // On entering EtherCAT mode, input 7 defaults to TouchProb. Later calls that
                    // find the type already set keep whatever the user has chosen since.
                    this.formIOSettings8X4Y_SSDC.EnumInputOption7 = typeof(InputOption8X4Y_SSDC_7_ForEtherCAT);
                    this.formIOSettings8X4Y_SSDC.InputOption7 = InputOption8X4Y_SSDC_7_ForEtherCAT.TouchProb;
                }
                // Input 8 offers the emergency-stop enum. Build8X4Y_SSDC writes EMERGENCY_STOP
                // only when it finds exactly this type here.
                if (this.formIOSettings8X4Y_SSDC.EnumInputOption8 != typeof(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop))
                {
                    this.formIOSettings8X4Y_SSDC.EnumInputOption8 = typeof(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop);
                }
            }
            else
            {
                this.formIOSettings8X4Y_SSDC.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5);
                this.formIOSettings8X4Y_SSDC.InputOption7Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption7);
                this.formIOSettings8X4Y_SSDC.InputOption8Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption8);
                // Outside EtherCAT mode, input 5 becomes the servo-enable slot, using the same
                // enum the small panels use on input 3.
                if (this.formIOSettings8X4Y_SSDC.EnumInputOption5 != typeof(InputOption8X4Y_SS_5))
                {
                    this.formIOSettings8X4Y_SSDC.EnumInputOption5 = typeof(InputOption8X4Y_SS_5);
                }
                if (this.formIOSettings8X4Y_SSDC.EnumInputOption7 != typeof(InputOption8X4Y_SSDC_7))
                {
                    // Leaving EtherCAT mode resets input 7 to NotUsed, so TouchProb is not carried
                    // over into the plain enum.
                    this.formIOSettings8X4Y_SSDC.EnumInputOption7 = typeof(InputOption8X4Y_SSDC_7);
                    this.formIOSettings8X4Y_SSDC.InputOption7 = InputOption8X4Y_SSDC_7.NotUsed;
                }
                if (this.formIOSettings8X4Y_SSDC.EnumInputOption8 != typeof(InputOption8X4Y_SSDC_8))
                {
                    // Input 8 goes back to NotUsed in the same way. Because its type is then not
                    // the emergency-stop enum, Build no longer writes EMERGENCY_STOP from it.
                    this.formIOSettings8X4Y_SSDC.EnumInputOption8 = typeof(InputOption8X4Y_SSDC_8);
                    this.formIOSettings8X4Y_SSDC.InputOption8 = InputOption8X4Y_SSDC_8.NotUsed;
                }
            }
        }

        /// <summary>
        /// 8X4Y_SSDC_SimpleIO 输入 1、2 脉冲
        /// </summary>
        public void BindInputOption8X4Y_SSDC_SimpleIO_12()
        {
            // Same step and direction setup as the full 8X4Y_SSDC panel. These slots are likewise
            // not written to the record by the methods here.
            this.formIOSettings8X4Y_SSDC_SimpleIO.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_SSDC_Step);
            this.formIOSettings8X4Y_SSDC_SimpleIO.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_SSDC_Dir);
            if (this.formIOSettings8X4Y_SSDC_SimpleIO.EnumInputOption1 != typeof(InputOption8X4Y_SSDC_1))
            {
                this.formIOSettings8X4Y_SSDC_SimpleIO.EnumInputOption1 = typeof(InputOption8X4Y_SSDC_1);
            }
            if (this.formIOSettings8X4Y_SSDC_SimpleIO.EnumInputOption2 != typeof(InputOption8X4Y_SSDC_2))
            {
                this.formIOSettings8X4Y_SSDC_SimpleIO.EnumInputOption2 = typeof(InputOption8X4Y_SSDC_2);
            }
        }

        /// <summary>
        /// 8X4Y_SSDC_SimpleIO 只有输入 3、4 限位
        /// </summary>
        public void BindInputOption8X4Y_SSDC_SimpleIO_345678()
        {
            // Only inputs 3 and 4 get enum types on this panel, using the same EtherCAT-and-110J
            // rule as 8X4Y_SSDC, with WorkMode read directly. Inputs 5 to 8 are given no enum type
            // by the methods in this file.
            if (this.WorkMode == WorkModeForAll.EtherCat && AppSettings.Is_SSDC_EC_Than_110J)
            {
                this.formIOSettings8X4Y_SSDC_SimpleIO.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_Ethercat_03);
                this.formIOSettings8X4Y_SSDC_SimpleIO.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_Ethercat_04);
                if (this.formIOSettings8X4Y_SSDC_SimpleIO.EnumInputOption3 != typeof(InputOption8X4Y_SSDC_3_WithDL40))
                {
                    this.formIOSettings8X4Y_SSDC_SimpleIO.EnumInputOption3 = typeof(InputOption8X4Y_SSDC_3_WithDL40);
                }
                if (this.formIOSettings8X4Y_SSDC_SimpleIO.EnumInputOption4 != typeof(InputOption8X4Y_SSDC_4_WithDL40))
                {
                    this.formIOSettings8X4Y_SSDC_SimpleIO.EnumInputOption4 = typeof(InputOption8X4Y_SSDC_4_WithDL40);
                }
            }
            else
            {
                this.formIOSettings8X4Y_SSDC_SimpleIO.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_03);
                this.formIOSettings8X4Y_SSDC_SimpleIO.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_04);
                if (this.formIOSettings8X4Y_SSDC_SimpleIO.EnumInputOption3 != typeof(InputOption8X4Y_SSDC_3))
                {
                    this.formIOSettings8X4Y_SSDC_SimpleIO.EnumInputOption3 = typeof(InputOption8X4Y_SSDC_3);
                }
                if (this.formIOSettings8X4Y_SSDC_SimpleIO.EnumInputOption4 != typeof(InputOption8X4Y_SSDC_4))
                {
                    this.formIOSettings8X4Y_SSDC_SimpleIO.EnumInputOption4 = typeof(InputOption8X4Y_SSDC_4);
                }
            }
        }

        /// <summary>
        /// 8X4Y_TSMX 输入 1、2 脉冲
        /// </summary>
        public void BindInputOption8X4Y_TSMX_12()
        {
            // The TSMX panel copies the SSDC step and direction enums for inputs 1 and 2.
            this.formIOSettings8X4Y_TSMX.InputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption1_SSDC_Step);
            this.formIOSettings8X4Y_TSMX.InputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption2_SSDC_Dir);
            if (this.formIOSettings8X4Y_TSMX.EnumInputOption1 != typeof(InputOption8X4Y_SSDC_1))
            {
                this.formIOSettings8X4Y_TSMX.EnumInputOption1 = typeof(InputOption8X4Y_SSDC_1);
            }
            if (this.formIOSettings8X4Y_TSMX.EnumInputOption2 != typeof(InputOption8X4Y_SSDC_2))
            {
                this.formIOSettings8X4Y_TSMX.EnumInputOption2 = typeof(InputOption8X4Y_SSDC_2);
            }
        }

        /// <summary>
        /// 8X4Y_TSMX：EtherCAT 型号限位在 3、4，其它在 7、8
        /// </summary>
        public void BindInputOption8X4Y_TSMX_345678()
        {
            // Unlike the SSDC panels, this choice follows the selected drive model's IsEtherCat_YN
            // flag, not WorkMode. The EtherCAT branch puts the limit pair on inputs 3 and 4 and
            // clears input 7. The other branch clears inputs 3 and 4 and puts the limit pair on
            // inputs 7 and 8.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                this.formIOSettings8X4Y_TSMX.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_Ethercat_03);
                this.formIOSettings8X4Y_TSMX.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_Ethercat_04);
                // Input 8 uses the EtherCAT caption because in this branch it carries the
                // emergency-stop enum, not a limit.
                this.formIOSettings8X4Y_TSMX.InputOption8Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption8_ForEtherCat);
                if (this.formIOSettings8X4Y_TSMX.EnumInputOption3 != typeof(InputOption8X4Y_TSMX_3_EC))
                {
                    this.formIOSettings8X4Y_TSMX.EnumInputOption3 = typeof(InputOption8X4Y_TSMX_3_EC);
                }
                if (this.formIOSettings8X4Y_TSMX.EnumInputOption4 != typeof(InputOption8X4Y_TSMX_4_EC))
                {
                    this.formIOSettings8X4Y_TSMX.EnumInputOption4 = typeof(InputOption8X4Y_TSMX_4_EC);
                }
                // Input 7's enum type is cleared unconditionally because the limit pair has moved
                // to inputs 3 and 4. Its caption is left as it was.
                this.formIOSettings8X4Y_TSMX.EnumInputOption7 = null;
                // The emergency-stop type on input 8 is what
                // Build8X4Y_TSMX_IO_ConfigurationToOtherConfigDataInfo tests before writing
                // EMERGENCY_STOP.
                if (this.formIOSettings8X4Y_TSMX.EnumInputOption8 != typeof(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop))
                {
                    this.formIOSettings8X4Y_TSMX.EnumInputOption8 = typeof(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop);
                }
            }
            else
            {
                this.formIOSettings8X4Y_TSMX.InputOption7Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption7_SSDC);
                this.formIOSettings8X4Y_TSMX.InputOption8Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption8_SSDC);
                // Inputs 3 and 4 are cleared without a type check. A null type on input 3 is what
                // sends DisplayInputOption8X4Y_TSMX down its input 7 and 8 path.
                this.formIOSettings8X4Y_TSMX.EnumInputOption3 = null;
                this.formIOSettings8X4Y_TSMX.EnumInputOption4 = null;
                // In this branch inputs 7 and 8 hold the two limit enums, and both are filled from
                // the single DEFINE_LIMITS value on display.
                if (this.formIOSettings8X4Y_TSMX.EnumInputOption7 != typeof(InputOption8X4Y_TSMX_7))
                {
                    this.formIOSettings8X4Y_TSMX.EnumInputOption7 = typeof(InputOption8X4Y_TSMX_7);
                }
                if (this.formIOSettings8X4Y_TSMX.EnumInputOption8 != typeof(InputOption8X4Y_TSMX_8))
                {
                    this.formIOSettings8X4Y_TSMX.EnumInputOption8 = typeof(InputOption8X4Y_TSMX_8);
                }
            }
        }

        /// <summary>
        /// 3X1Y_TSMX08 输出
        /// </summary>
        public void BindOutputOption3X1Y_TSMX08()
        {
            // On every panel with an alarm output, output 1 uses OutputOption8X4Y_SSDC_1. Build
            // writes it to ALARM_OUTPUT, and Display reads it back from there.
            this.formIOSettings3X1Y_TSMX08.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_SSDC);
            if (this.formIOSettings3X1Y_TSMX08.EnumOutputOption1 != typeof(OutputOption8X4Y_SSDC_1))
            {
                this.formIOSettings3X1Y_TSMX08.EnumOutputOption1 = typeof(OutputOption8X4Y_SSDC_1);
            }
        }

        /// <summary>
        /// 3X2Y_TSMX08_STD 输出
        /// </summary>
        public void BindOutputOption3X2Y_TSMX08_STD()
        {
            // Output 2 uses OutputOption8X4Y_SSDC_2, which Build and Display map to BRAKE_OUTPUT.
            this.formIOSettings3X2Y_TSMX08_STD.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_SSDC);
            this.formIOSettings3X2Y_TSMX08_STD.OutputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption2_02);
            if (this.formIOSettings3X2Y_TSMX08_STD.EnumOutputOption1 != typeof(OutputOption8X4Y_SSDC_1))
            {
                this.formIOSettings3X2Y_TSMX08_STD.EnumOutputOption1 = typeof(OutputOption8X4Y_SSDC_1);
            }
            if (this.formIOSettings3X2Y_TSMX08_STD.EnumOutputOption2 != typeof(OutputOption8X4Y_SSDC_2))
            {
                this.formIOSettings3X2Y_TSMX08_STD.EnumOutputOption2 = typeof(OutputOption8X4Y_SSDC_2);
            }
        }

        /// <summary>
        /// 4X3Y_SSDC 输出
        /// </summary>
        public void BindOutputOption4X3Y_SSDC()
        {
            // Three outputs here: alarm, brake and a third output that Build and Display map to
            // MOTION_OUTPUT3.
            this.formIOSettings4X3Y_SSDC.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_SSDC);
            this.formIOSettings4X3Y_SSDC.OutputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption2_02);
            this.formIOSettings4X3Y_SSDC.OutputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption3_01);
            if (this.formIOSettings4X3Y_SSDC.EnumOutputOption1 != typeof(OutputOption8X4Y_SSDC_1))
            {
                this.formIOSettings4X3Y_SSDC.EnumOutputOption1 = typeof(OutputOption8X4Y_SSDC_1);
            }
            if (this.formIOSettings4X3Y_SSDC.EnumOutputOption2 != typeof(OutputOption8X4Y_SSDC_2))
            {
                this.formIOSettings4X3Y_SSDC.EnumOutputOption2 = typeof(OutputOption8X4Y_SSDC_2);
            }
            if (this.formIOSettings4X3Y_SSDC.EnumOutputOption3 != typeof(OutputOption8X4Y_SSDC_3))
            {
                this.formIOSettings4X3Y_SSDC.EnumOutputOption3 = typeof(OutputOption8X4Y_SSDC_3);
            }
        }

        /// <summary>
        /// 8X4Y_SSDC 输出
        /// </summary>
        public void BindOutputOption8X4Y_SSDC()
        {
            // Same three-output layout and enum types as the 4X3Y_SSDC panel, so the same record
            // fields are used.
            this.formIOSettings8X4Y_SSDC.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_SSDC);
            this.formIOSettings8X4Y_SSDC.OutputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption2_02);
            this.formIOSettings8X4Y_SSDC.OutputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption3_01);
            if (this.formIOSettings8X4Y_SSDC.EnumOutputOption1 != typeof(OutputOption8X4Y_SSDC_1))
            {
                this.formIOSettings8X4Y_SSDC.EnumOutputOption1 = typeof(OutputOption8X4Y_SSDC_1);
            }
            if (this.formIOSettings8X4Y_SSDC.EnumOutputOption2 != typeof(OutputOption8X4Y_SSDC_2))
            {
                this.formIOSettings8X4Y_SSDC.EnumOutputOption2 = typeof(OutputOption8X4Y_SSDC_2);
            }
            if (this.formIOSettings8X4Y_SSDC.EnumOutputOption3 != typeof(OutputOption8X4Y_SSDC_3))
            {
                this.formIOSettings8X4Y_SSDC.EnumOutputOption3 = typeof(OutputOption8X4Y_SSDC_3);
            }
        }

        /// <summary>
        /// 8X4Y_SSDCNano 输出 Y1 刹车
        /// </summary>
        public void BindOutputOption8X4Y_SSDCNano_IO_Y1()
        {
            // The Nano panel has a single output, but it uses the caption and enum that other
            // panels use on output 2. Build and Display therefore map this slot to BRAKE_OUTPUT,
            // not ALARM_OUTPUT.
            this.formIOSettings8X4Y_SSDCNano.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_02);
            if (this.formIOSettings8X4Y_SSDCNano.EnumOutputOption1 != typeof(OutputOption8X4Y_SSDC_2))
            {
                this.formIOSettings8X4Y_SSDCNano.EnumOutputOption1 = typeof(OutputOption8X4Y_SSDC_2);
            }
        }

        /// <summary>
        /// 8X4Y_SSDC_SimpleIO 输出
        /// </summary>
        public void BindOutputOption8X4Y_SSDC_SimpleIO()
        {
            // Two outputs, alarm and brake, with the same enums as the full SSDC panel.
            this.formIOSettings8X4Y_SSDC_SimpleIO.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_SSDC);
            this.formIOSettings8X4Y_SSDC_SimpleIO.OutputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption2_02);
            if (this.formIOSettings8X4Y_SSDC_SimpleIO.EnumOutputOption1 != typeof(OutputOption8X4Y_SSDC_1))
            {
                this.formIOSettings8X4Y_SSDC_SimpleIO.EnumOutputOption1 = typeof(OutputOption8X4Y_SSDC_1);
            }
            if (this.formIOSettings8X4Y_SSDC_SimpleIO.EnumOutputOption2 != typeof(OutputOption8X4Y_SSDC_2))
            {
                this.formIOSettings8X4Y_SSDC_SimpleIO.EnumOutputOption2 = typeof(OutputOption8X4Y_SSDC_2);
            }
        }

        /// <summary>
        /// 8X4Y_TSMX 输出
        /// </summary>
        public void BindOutputOption8X4Y_TSMX()
        {
            // Same alarm and brake outputs as the SimpleIO panel.
            this.formIOSettings8X4Y_TSMX.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_SSDC);
            this.formIOSettings8X4Y_TSMX.OutputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption2_02);
            if (this.formIOSettings8X4Y_TSMX.EnumOutputOption1 != typeof(OutputOption8X4Y_SSDC_1))
            {
                this.formIOSettings8X4Y_TSMX.EnumOutputOption1 = typeof(OutputOption8X4Y_SSDC_1);
            }
            if (this.formIOSettings8X4Y_TSMX.EnumOutputOption2 != typeof(OutputOption8X4Y_SSDC_2))
            {
                this.formIOSettings8X4Y_TSMX.EnumOutputOption2 = typeof(OutputOption8X4Y_SSDC_2);
            }
        }

        /// <summary>
        /// 构造 3X1Y_TSMX08 IO 配置
        /// </summary>
        public bool Build3X1Y_TSMX08_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null record returns false without any change. The method changes the record's
            // fields only and never replaces the reference passed by ref.
            if (otherConfigDataInfo == null) return false;
            // Both the enum type and a selected value must exist for input 1, input 3 and output
            // 1. If any is missing, the method returns false before writing anything, so the
            // record is left as it was.
            if (formIOSettings3X1Y_TSMX08.EnumInputOption1 == null || formIOSettings3X1Y_TSMX08.InputOption1 == null
                || formIOSettings3X1Y_TSMX08.EnumInputOption3 == null || formIOSettings3X1Y_TSMX08.InputOption3 == null
                || formIOSettings3X1Y_TSMX08.EnumOutputOption1 == null || formIOSettings3X1Y_TSMX08.OutputOption1 == null)
            {
                return false;
            }

            // The limit fields are handed to BuildDefineLimitToOtherConfigDataInfo, which every
            // Build method here calls once the checks pass. This method itself writes only servo
            // enable and the alarm output.
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
            // Casting to the panel's enum and then to int stores the member's numeric value. For
            // example, a choice whose value is 1 stores 1 in SERVO_ENABLE, and
            // DisplayInputOption3X1Y_TSMX08 casts that 1 back into the same enum.
            otherConfigDataInfo.SERVO_ENABLE.Value = (int)(InputOption8X4Y_SS_5)formIOSettings3X1Y_TSMX08.InputOption3;
            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)(OutputOption8X4Y_SSDC_1)formIOSettings3X1Y_TSMX08.OutputOption1;
            return true;
        }

        /// <summary>
        /// 构造 3X2Y_TSMX08_STD IO 配置
        /// </summary>
        public bool Build3X2Y_TSMX08_STD_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            if (otherConfigDataInfo == null) return false;
            // Output 2 is also required here, because this model writes the brake output as well.
            if (formIOSettings3X2Y_TSMX08_STD.EnumInputOption1 == null || formIOSettings3X2Y_TSMX08_STD.InputOption1 == null
                || formIOSettings3X2Y_TSMX08_STD.EnumInputOption3 == null || formIOSettings3X2Y_TSMX08_STD.InputOption3 == null
                || formIOSettings3X2Y_TSMX08_STD.EnumOutputOption1 == null || formIOSettings3X2Y_TSMX08_STD.OutputOption1 == null
                || formIOSettings3X2Y_TSMX08_STD.EnumOutputOption2 == null || formIOSettings3X2Y_TSMX08_STD.OutputOption2 == null)
            {
                return false;
            }

            // Inputs 1 and 2 are not cast in this method in either IsLaterThan105A case. The limit
            // setting is left to the shared BuildDefineLimitToOtherConfigDataInfo call.
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
            otherConfigDataInfo.SERVO_ENABLE.Value = (int)(InputOption8X4Y_SS_5)formIOSettings3X2Y_TSMX08_STD.InputOption3;
            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)(OutputOption8X4Y_SSDC_1)formIOSettings3X2Y_TSMX08_STD.OutputOption1;
            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)(OutputOption8X4Y_SSDC_2)formIOSettings3X2Y_TSMX08_STD.OutputOption2;
            return true;
        }

        /// <summary>
        /// 构造 4X3Y_SSDC IO 配置
        /// </summary>
        public bool Build4X3Y_SSDC_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            if (otherConfigDataInfo == null) return false;
            // Input 4 and all three outputs are required as well. Missing any one of them returns
            // false with the record unchanged.
            if (formIOSettings4X3Y_SSDC.EnumInputOption1 == null || formIOSettings4X3Y_SSDC.InputOption1 == null
                || formIOSettings4X3Y_SSDC.EnumInputOption3 == null || formIOSettings4X3Y_SSDC.InputOption3 == null
                || formIOSettings4X3Y_SSDC.EnumInputOption4 == null || formIOSettings4X3Y_SSDC.InputOption4 == null
                || formIOSettings4X3Y_SSDC.EnumOutputOption1 == null || formIOSettings4X3Y_SSDC.OutputOption1 == null
                || formIOSettings4X3Y_SSDC.EnumOutputOption2 == null || formIOSettings4X3Y_SSDC.OutputOption2 == null
                || formIOSettings4X3Y_SSDC.EnumOutputOption3 == null || formIOSettings4X3Y_SSDC.OutputOption3 == null)
            {
                return false;
            }

            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
            otherConfigDataInfo.SERVO_ENABLE.Value = (int)(InputOption8X4Y_SS_5)formIOSettings4X3Y_SSDC.InputOption3;
            // Only this model writes ALARM_RESET, taken from input 4's own enum.
            otherConfigDataInfo.ALARM_RESET.Value = (int)(InputOption4X3Y_SSDC_4)formIOSettings4X3Y_SSDC.InputOption4;
            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)(OutputOption8X4Y_SSDC_1)formIOSettings4X3Y_SSDC.OutputOption1;
            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)(OutputOption8X4Y_SSDC_2)formIOSettings4X3Y_SSDC.OutputOption2;
            // The third output goes to MOTION_OUTPUT3, the field DisplayOutputOption4X3Y_SSDC
            // reads back.
            otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)(OutputOption8X4Y_SSDC_3)formIOSettings4X3Y_SSDC.OutputOption3;
            return true;
        }

        /// <summary>
        /// 构造 8X4Y_SSDCNano IO 配置
        /// </summary>
        public bool Build8X4Y_SSDCNano_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            if (otherConfigDataInfo == null) return false;
            // Input 7 must have a type and a value in either work mode. Outside EtherCAT mode, the
            // NotUsed default set by Bind already satisfies this check.
            if (formIOSettings8X4Y_SSDCNano.EnumInputOption3 == null || formIOSettings8X4Y_SSDCNano.InputOption3 == null
                || formIOSettings8X4Y_SSDCNano.EnumInputOption7 == null || formIOSettings8X4Y_SSDCNano.InputOption7 == null
                || formIOSettings8X4Y_SSDCNano.EnumOutputOption1 == null || formIOSettings8X4Y_SSDCNano.OutputOption1 == null)
            {
                return false;
            }

            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
            // EMERGENCY_STOP is written only when input 7 carries the emergency-stop enum, which
            // is to say in EtherCAT mode. Otherwise the field keeps whatever value the record
            // already had.
            if (formIOSettings8X4Y_SSDCNano.EnumInputOption7 == typeof(InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop))
            {
                otherConfigDataInfo.EMERGENCY_STOP.Value = (int)(InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop)formIOSettings8X4Y_SSDCNano.InputOption7;
            }
            // The panel's only output is stored as the brake output, matching the output 2 enum
            // that Bind gave it.
            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)(OutputOption8X4Y_SSDC_2)formIOSettings8X4Y_SSDCNano.OutputOption1;
            return true;
        }

        /// <summary>
        /// 构造 8X4Y_SSDC IO 配置
        /// </summary>
        public bool Build8X4Y_SSDC_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            if (otherConfigDataInfo == null) return false;
            // Inputs 3, 5 and 8 and all three outputs must be set. Input 7 is not checked and is
            // never written to the record.
            if (formIOSettings8X4Y_SSDC.EnumInputOption3 == null || formIOSettings8X4Y_SSDC.InputOption3 == null
                || formIOSettings8X4Y_SSDC.EnumInputOption5 == null || formIOSettings8X4Y_SSDC.InputOption5 == null
                || formIOSettings8X4Y_SSDC.EnumInputOption8 == null || formIOSettings8X4Y_SSDC.InputOption8 == null
                || formIOSettings8X4Y_SSDC.EnumOutputOption1 == null || formIOSettings8X4Y_SSDC.OutputOption1 == null
                || formIOSettings8X4Y_SSDC.EnumOutputOption2 == null || formIOSettings8X4Y_SSDC.OutputOption2 == null
                || formIOSettings8X4Y_SSDC.EnumOutputOption3 == null || formIOSettings8X4Y_SSDC.OutputOption3 == null)
            {
                return false;
            }

            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            // Servo enable comes from input 5 only when input 5 holds InputOption8X4Y_SS_5, which
            // Bind sets outside EtherCAT mode.
            if (formIOSettings8X4Y_SSDC.EnumInputOption5 == typeof(InputOption8X4Y_SS_5))
            {
                otherConfigDataInfo.SERVO_ENABLE.Value = (int)(InputOption8X4Y_SS_5)formIOSettings8X4Y_SSDC.InputOption5;
            }
            else
            {
                // With the EtherCAT enum on input 5, a fixed 3 is written whatever that slot
                // shows. For example, in EtherCAT mode Display forces input 5 to NotUsed, and
                // saving still stores 3.
                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
            }
            // EMERGENCY_STOP is written only for the EtherCAT input 8 type. Outside EtherCAT mode
            // the existing record value is left as it is.
            if (formIOSettings8X4Y_SSDC.EnumInputOption8 == typeof(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop))
            {
                otherConfigDataInfo.EMERGENCY_STOP.Value = (int)(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop)formIOSettings8X4Y_SSDC.InputOption8;
            }
            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)(OutputOption8X4Y_SSDC_1)formIOSettings8X4Y_SSDC.OutputOption1;
            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)(OutputOption8X4Y_SSDC_2)formIOSettings8X4Y_SSDC.OutputOption2;
            otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)(OutputOption8X4Y_SSDC_3)formIOSettings8X4Y_SSDC.OutputOption3;
            return true;
        }

        /// <summary>
        /// 构造 8X4Y_SSDC_SimpleIO IO 配置
        /// </summary>
        public bool Build8X4Y_SSDC_SimpleIO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            if (otherConfigDataInfo == null) return false;
            // Only input 3 is checked among the inputs, since this panel's inputs feed nothing but
            // the limit setting.
            if (formIOSettings8X4Y_SSDC_SimpleIO.EnumInputOption3 == null || formIOSettings8X4Y_SSDC_SimpleIO.InputOption3 == null
                || formIOSettings8X4Y_SSDC_SimpleIO.EnumOutputOption1 == null || formIOSettings8X4Y_SSDC_SimpleIO.OutputOption1 == null
                || formIOSettings8X4Y_SSDC_SimpleIO.EnumOutputOption2 == null || formIOSettings8X4Y_SSDC_SimpleIO.OutputOption2 == null)
            {
                return false;
            }

            // After the limit call, only the alarm and brake outputs are written from this panel.
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)(OutputOption8X4Y_SSDC_1)formIOSettings8X4Y_SSDC_SimpleIO.OutputOption1;
            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)(OutputOption8X4Y_SSDC_2)formIOSettings8X4Y_SSDC_SimpleIO.OutputOption2;
            return true;
        }

        /// <summary>
        /// 构造 8X4Y_TSMX IO 配置
        /// </summary>
        public bool Build8X4Y_TSMX_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            if (otherConfigDataInfo == null) return false;
            // Input 8 is the only input checked, because Bind gives it an enum type in both
            // branches, while inputs 3, 4 and 7 are cleared in one branch or the other.
            if (formIOSettings8X4Y_TSMX.EnumInputOption8 == null || formIOSettings8X4Y_TSMX.InputOption8 == null
                || formIOSettings8X4Y_TSMX.EnumOutputOption1 == null || formIOSettings8X4Y_TSMX.OutputOption1 == null
                || formIOSettings8X4Y_TSMX.EnumOutputOption2 == null || formIOSettings8X4Y_TSMX.OutputOption2 == null)
            {
                return false;
            }

            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
            // The emergency-stop type on input 8 exists only when the drive model is EtherCAT.
            // Without it, input 8 holds a limit enum, and EMERGENCY_STOP is left untouched.
            if (formIOSettings8X4Y_TSMX.EnumInputOption8 == typeof(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop))
            {
                otherConfigDataInfo.EMERGENCY_STOP.Value = (int)(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop)formIOSettings8X4Y_TSMX.InputOption8;
            }
            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)(OutputOption8X4Y_SSDC_1)formIOSettings8X4Y_TSMX.OutputOption1;
            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)(OutputOption8X4Y_SSDC_2)formIOSettings8X4Y_TSMX.OutputOption2;
            return true;
        }

        /// <summary>
        /// 3X1Y_TSMX08 输入
        /// </summary>
        protected void DisplayInputOption3X1Y_TSMX08(OtherConfigDataInfo otherConfigDataInfo)
        {
            // The record must not be null, because its fields are read directly. A C# cast from
            // int to an enum keeps any number, even one with no named member, so a stored value
            // reaches the panel unchanged.
            formIOSettings3X1Y_TSMX08.InputOption1 = (InputOption3X1Y_1_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
            formIOSettings3X1Y_TSMX08.InputOption2 = (InputOption3X1Y_2_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;//设置时输入1、2一样
            // The servo enable value shown here is the one Build3X1Y_TSMX08 writes from input 3.
            formIOSettings3X1Y_TSMX08.InputOption3 = (InputOption8X4Y_SS_5)otherConfigDataInfo.SERVO_ENABLE.Value;
        }

        /// <summary>
        /// 3X2Y_TSMX08_STD 输入
        /// </summary>
        protected void DisplayInputOption3X2Y_TSMX08_STD(OtherConfigDataInfo otherConfigDataInfo)
        {
            // The limit value is shown only when inputs 1 and 2 use the 105A enums. Otherwise
            // those slots keep the NotUsed value that Bind set.
            if (formIOSettings3X2Y_TSMX08_STD.EnumInputOption1 == typeof(InputOption3X1Y_1_105A))
            {
                formIOSettings3X2Y_TSMX08_STD.InputOption1 = (InputOption3X1Y_1_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                formIOSettings3X2Y_TSMX08_STD.InputOption2 = (InputOption3X1Y_2_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;//设置时输入1、2一样
            }
            // Servo enable is filled regardless of the limit enum choice above.
            formIOSettings3X2Y_TSMX08_STD.InputOption3 = (InputOption8X4Y_SS_5)otherConfigDataInfo.SERVO_ENABLE.Value;
        }

        /// <summary>
        /// 4X3Y_SSDC 输入
        /// </summary>
        protected void DisplayInputOption4X3Y_SSDC(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Both limit inputs show the same DEFINE_LIMITS number, cast into each slot's own
            // 4X3Y_SSDC enum.
            formIOSettings4X3Y_SSDC.InputOption1 = (InputOption4X3Y_SSDC_1)otherConfigDataInfo.DEFINE_LIMITS.Value;
            formIOSettings4X3Y_SSDC.InputOption2 = (InputOption4X3Y_SSDC_2)otherConfigDataInfo.DEFINE_LIMITS.Value;//设置时输入1、2一样
            formIOSettings4X3Y_SSDC.InputOption3 = (InputOption8X4Y_SS_5)otherConfigDataInfo.SERVO_ENABLE.Value;
            // ALARM_RESET is shown on input 4, the only place in this file where that field is
            // read.
            formIOSettings4X3Y_SSDC.InputOption4 = (InputOption4X3Y_SSDC_4)otherConfigDataInfo.ALARM_RESET.Value;
        }

        /// <summary>
        /// 8X4Y_SSDC 输入
        /// </summary>
        protected void DisplayInputOption8X4Y_SSDC(OtherConfigDataInfo otherConfigDataInfo)
        {
            // This branch must match the type Bind chose. Casting DEFINE_LIMITS into the WithDL40
            // enums when the slot offers the plain enums would put a value from the wrong enum in
            // the slot.
            if (formIOSettings8X4Y_SSDC.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
            {
                formIOSettings8X4Y_SSDC.InputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                formIOSettings8X4Y_SSDC.InputOption4 = (InputOption8X4Y_SSDC_4_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;//设置时输入3、4一样
            }
            else
            {
                // Inputs 3 and 4 show the same DEFINE_LIMITS value here too, in the plain limit
                // enums.
                formIOSettings8X4Y_SSDC.InputOption3 = (InputOption8X4Y_SSDC_3)otherConfigDataInfo.DEFINE_LIMITS.Value;
                formIOSettings8X4Y_SSDC.InputOption4 = (InputOption8X4Y_SSDC_4)otherConfigDataInfo.DEFINE_LIMITS.Value;
            }

            // The EtherCAT type on input 5 means servo enable is not user-selected. The slot is
            // therefore shown as NotUsed, and input 8 is filled from EMERGENCY_STOP.
            if (formIOSettings8X4Y_SSDC.EnumInputOption5 == typeof(InputOption8X4Y_SSDC_5_ForEtherCAT))
            {
                formIOSettings8X4Y_SSDC.InputOption5 = InputOption8X4Y_SSDC_5_ForEtherCAT.NotUsed;
                formIOSettings8X4Y_SSDC.InputOption8 = (InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop)otherConfigDataInfo.EMERGENCY_STOP.Value;
            }
            else
            {
                // Outside EtherCAT mode, input 5 shows SERVO_ENABLE, and input 8 keeps the value
                // it already had.
                formIOSettings8X4Y_SSDC.InputOption5 = (InputOption8X4Y_SS_5)otherConfigDataInfo.SERVO_ENABLE.Value;
            }
        }

        /// <summary>
        /// 8X4Y_SSDCNano 输入
        /// </summary>
        protected void DisplayInputOption8X4Y_SSDCNano_IO(OtherConfigDataInfo otherConfigDataInfo)
        {
            // These casts are made without a type test because Bind always gives inputs 3 and 4
            // the WithDL40 enums on this panel.
            formIOSettings8X4Y_SSDCNano.InputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
            formIOSettings8X4Y_SSDCNano.InputOption4 = (InputOption8X4Y_SSDC_4_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;//设置时输入3、4一样
            // Input 7 is filled from EMERGENCY_STOP only in EtherCAT mode. Otherwise it keeps the
            // NotUsed default that Bind set.
            if (formIOSettings8X4Y_SSDCNano.EnumInputOption7 == typeof(InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop))
            {
                formIOSettings8X4Y_SSDCNano.InputOption7 = (InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop)otherConfigDataInfo.EMERGENCY_STOP.Value;
            }
        }

        /// <summary>
        /// 8X4Y_SSDC_SimpleIO 输入
        /// </summary>
        protected void DisplayInputOption8X4Y_SSDC_SimpleIO(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Same branch as the full 8X4Y_SSDC panel. The WithDL40 type on input 3, set by Bind
            // for EtherCAT mode at 110J or later, decides which enum pair receives DEFINE_LIMITS.
            if (formIOSettings8X4Y_SSDC_SimpleIO.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
            {
                formIOSettings8X4Y_SSDC_SimpleIO.InputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                formIOSettings8X4Y_SSDC_SimpleIO.InputOption4 = (InputOption8X4Y_SSDC_4_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;//设置时输入3、4一样
            }
            else
            {
                formIOSettings8X4Y_SSDC_SimpleIO.InputOption3 = (InputOption8X4Y_SSDC_3)otherConfigDataInfo.DEFINE_LIMITS.Value;
                formIOSettings8X4Y_SSDC_SimpleIO.InputOption4 = (InputOption8X4Y_SSDC_4)otherConfigDataInfo.DEFINE_LIMITS.Value;
            }
        }

        /// <summary>
        /// 8X4Y_TSMX 输入
        /// </summary>
        protected void DisplayInputOption8X4Y_TSMX(OtherConfigDataInfo otherConfigDataInfo)
        {
            // The EtherCAT input 3 type, set when the drive model reports IsEtherCat_YN, means the
            // limit pair is on inputs 3 and 4 and input 8 holds the emergency stop.
            if (formIOSettings8X4Y_TSMX.EnumInputOption3 == typeof(InputOption8X4Y_TSMX_3_EC))
            {
                formIOSettings8X4Y_TSMX.InputOption3 = (InputOption8X4Y_TSMX_3_EC)otherConfigDataInfo.DEFINE_LIMITS.Value;
                formIOSettings8X4Y_TSMX.InputOption4 = (InputOption8X4Y_TSMX_4_EC)otherConfigDataInfo.DEFINE_LIMITS.Value;//设置时输入3、4一样
                formIOSettings8X4Y_TSMX.InputOption8 = (InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop)otherConfigDataInfo.EMERGENCY_STOP.Value;
            }
            else
            {
                // In the non-EtherCAT case, the limit pair is on inputs 7 and 8, and inputs 3 and
                // 4 have no enum type.
                formIOSettings8X4Y_TSMX.InputOption7 = (InputOption8X4Y_TSMX_7)otherConfigDataInfo.DEFINE_LIMITS.Value;
                formIOSettings8X4Y_TSMX.InputOption8 = (InputOption8X4Y_TSMX_8)otherConfigDataInfo.DEFINE_LIMITS.Value;//设置时输入7、8一样
            }
        }

        /// <summary>
        /// 3X1Y_TSMX08 输出
        /// </summary>
        protected void DisplayOutputOption3X1Y_TSMX08(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Output 1 shows ALARM_OUTPUT, the field that Build3X1Y_TSMX08 writes from it.
            formIOSettings3X1Y_TSMX08.OutputOption1 = (OutputOption8X4Y_SSDC_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
        }

        /// <summary>
        /// 3X2Y_TSMX08_STD 输出
        /// </summary>
        protected void DisplayOutputOption3X2Y_TSMX08_STD(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Alarm and brake outputs are read back from the two fields that Build3X2Y_TSMX08_STD
            // writes.
            formIOSettings3X2Y_TSMX08_STD.OutputOption1 = (OutputOption8X4Y_SSDC_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
            formIOSettings3X2Y_TSMX08_STD.OutputOption2 = (OutputOption8X4Y_SSDC_2)otherConfigDataInfo.BRAKE_OUTPUT.Value;
        }

        /// <summary>
        /// 4X3Y_SSDC 输出
        /// </summary>
        protected void DisplayOutputOption4X3Y_SSDC(OtherConfigDataInfo otherConfigDataInfo)
        {
            // The third output reads MOTION_OUTPUT3, matching Build4X3Y_SSDC.
            formIOSettings4X3Y_SSDC.OutputOption1 = (OutputOption8X4Y_SSDC_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
            formIOSettings4X3Y_SSDC.OutputOption2 = (OutputOption8X4Y_SSDC_2)otherConfigDataInfo.BRAKE_OUTPUT.Value;
            formIOSettings4X3Y_SSDC.OutputOption3 = (OutputOption8X4Y_SSDC_3)otherConfigDataInfo.MOTION_OUTPUT3.Value;
        }

        /// <summary>
        /// 8X4Y_SSDC 输出
        /// </summary>
        protected void DisplayOutputOption8X4Y_SSDC(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Same three fields as the 4X3Y_SSDC panel, in the same order.
            formIOSettings8X4Y_SSDC.OutputOption1 = (OutputOption8X4Y_SSDC_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
            formIOSettings8X4Y_SSDC.OutputOption2 = (OutputOption8X4Y_SSDC_2)otherConfigDataInfo.BRAKE_OUTPUT.Value;
            formIOSettings8X4Y_SSDC.OutputOption3 = (OutputOption8X4Y_SSDC_3)otherConfigDataInfo.MOTION_OUTPUT3.Value;
        }

        /// <summary>
        /// 8X4Y_SSDCNano 输出
        /// </summary>
        protected void DisplayOutputOption8X4Y_SSDCNano_IO(OtherConfigDataInfo otherConfigDataInfo)
        {
            // The Nano panel's single output shows BRAKE_OUTPUT, not ALARM_OUTPUT, matching what
            // its Build method writes.
            formIOSettings8X4Y_SSDCNano.OutputOption1 = (OutputOption8X4Y_SSDC_2)otherConfigDataInfo.BRAKE_OUTPUT.Value;
        }

        /// <summary>
        /// 8X4Y_SSDC_SimpleIO 输出
        /// </summary>
        protected void DisplayOutputOption8X4Y_SSDC_SimpleIO(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Alarm and brake outputs are read back from the same fields the SimpleIO Build method
            // writes.
            formIOSettings8X4Y_SSDC_SimpleIO.OutputOption1 = (OutputOption8X4Y_SSDC_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
            formIOSettings8X4Y_SSDC_SimpleIO.OutputOption2 = (OutputOption8X4Y_SSDC_2)otherConfigDataInfo.BRAKE_OUTPUT.Value;
        }

        /// <summary>
        /// 8X4Y_TSMX 输出
        /// </summary>
        protected void DisplayOutputOption8X4Y_TSMX(OtherConfigDataInfo otherConfigDataInfo)
        {
            // The TSMX outputs follow the same alarm and brake mapping as the SimpleIO panel.
            formIOSettings8X4Y_TSMX.OutputOption1 = (OutputOption8X4Y_SSDC_1)otherConfigDataInfo.ALARM_OUTPUT.Value;
            formIOSettings8X4Y_TSMX.OutputOption2 = (OutputOption8X4Y_SSDC_2)otherConfigDataInfo.BRAKE_OUTPUT.Value;
        }

        #endregion
    }
}
