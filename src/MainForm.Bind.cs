/*
 * Binds the IO settings panels of MainForm by giving each input or output option a localized label
 * and the enum Type that sets its choices. The enum is picked from WorkMode, from the selected
 * drive model's flags and from the firmware-support flags in AppSettings. Labels are always
 * rewritten. Most enum Type writes are guarded so they happen only when the Type changes, and
 * where the current value is also reset, that reset happens only on such a change. The input
 * binders read WorkMode, baudRateControl.AutoExecuteQProgram and AppSettings when called, so their
 * result reflects those values at that moment.
 */
using ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;

namespace ELLATRO.SSQuickTuner.AppMain
{
    #region 绑定 IO 选项的枚举类型
    /// <summary>
    /// 绑定 IO 选项的枚举类型
    /// </summary>
    public partial class MainForm : BaseForm
    {
    /// <summary>
    /// 绑定 5X3Y_STF 4Axis系列 IO 选项的枚举类型
    /// </summary>
        public void BindInputOption5X3Y_STF4Axis_34578()
        {

            // Options 3 and 4 depend only on EtherCat versus everything else. SCL and any other
            // mode fall to the default branch with the plain enums. Here only the Type is
            // replaced; the current option values are not reset, unlike options 7 and 8 below.
            switch (this.WorkMode)
            {
                case WorkModeForAll.EtherCat:
                    this.inputSettings5X3Y.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_Ethercat_03);
                    this.inputSettings5X3Y.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_Ethercat_04);
                    // Comparing first means the property is written only when the enum actually
                    // differs, so repeated calls in the same mode leave it untouched.
                    if (this.inputSettings5X3Y.EnumInputOption3 != typeof(InputOption8X4Y_STF_3_WithDL40))
                    {
                        this.inputSettings5X3Y.EnumInputOption3 = typeof(InputOption8X4Y_STF_3_WithDL40);
                    }

                    if (this.inputSettings5X3Y.EnumInputOption4 != typeof(InputOption8X4Y_STF_4_WithDL40))
                    {
                        this.inputSettings5X3Y.EnumInputOption4 = typeof(InputOption8X4Y_STF_4_WithDL40);
                    }

                    break;
                default:
                    this.inputSettings5X3Y.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_03);
                    this.inputSettings5X3Y.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_04);

                    if (this.inputSettings5X3Y.EnumInputOption3 != typeof(InputOption8X4Y_STF_3))
                    {
                        this.inputSettings5X3Y.EnumInputOption3 = typeof(InputOption8X4Y_STF_3);
                    }

                    if (this.inputSettings5X3Y.EnumInputOption4 != typeof(InputOption8X4Y_STF_4))
                    {
                        this.inputSettings5X3Y.EnumInputOption4 = typeof(InputOption8X4Y_STF_4);
                    }
                    break;
            }

            // This switch has no default case, so in any mode other than SCL or EtherCat the label
            // and enum of option 5 keep whatever an earlier call or other code left there.
            switch (this.WorkMode)
            {
                case WorkModeForAll.SCL:
                    // When AutoExecuteQProgram is false, the SCL-specific enum is paired with the
                    // plain option-5 label. When it is true, the general enum is paired with the
                    // ForSCLMode label. The pairing is as written and is easy to swap by mistake.
                    if (!this.baudRateControl.AutoExecuteQProgram)
                    {
                        // IO 5
                        this.inputSettings5X3Y.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5);
                        if (this.inputSettings5X3Y.EnumInputOption5 != typeof(InputOption8X4Y_STF_5ForSCLMode))
                        {
                            this.inputSettings5X3Y.EnumInputOption5 = typeof(InputOption8X4Y_STF_5ForSCLMode);
                        }
                    }
                    else
                    {
                        this.inputSettings5X3Y.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5ForSCLMode);
                        if (this.inputSettings5X3Y.EnumInputOption5 != typeof(InputOption8X4Y_STF_5))
                        {
                            this.inputSettings5X3Y.EnumInputOption5 = typeof(InputOption8X4Y_STF_5);
                        }
                    }
                    break;
                case WorkModeForAll.EtherCat:
                    this.inputSettings5X3Y.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5_ForEtherCat);

                    if (this.inputSettings5X3Y.EnumInputOption5 != typeof(InputOption8X4Y_STF_5_ForEtherCAT))
                    {
                        this.inputSettings5X3Y.EnumInputOption5 = typeof(InputOption8X4Y_STF_5_ForEtherCAT);
                    }
                    break;
            }

            // Options 7 and 8 also reset the selected value whenever the Type changes, so the
            // stored value is always a member of the newly bound enum. If the Type is unchanged,
            // the user's current choice is kept.
            if (this.WorkMode == WorkModeForAll.EtherCat)
            {
                this.inputSettings5X3Y.InputOption7Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption7_ForEtherCat);
                this.inputSettings5X3Y.InputOption8Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption8_ForEtherCat);
                if (this.inputSettings5X3Y.EnumInputOption7 != typeof(InputOption8X4Y_STF_7ForEtherCAT))
                {
                    this.inputSettings5X3Y.EnumInputOption7 = typeof(InputOption8X4Y_STF_7ForEtherCAT);
                    // Example: the mode goes from SCL to EtherCat. EnumInputOption7 is still
                    // InputOption8X4Y_STF_7, so it differs, and both the Type and the value
                    // TouchProb are set. A second call while still in EtherCat finds the Type
                    // equal and leaves the chosen value alone.
                    this.inputSettings5X3Y.InputOption7 = AppEnum.InputOption8X4Y_STF_7ForEtherCAT.TouchProb;
                }

                if (this.inputSettings5X3Y.EnumInputOption8 != typeof(InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop))
                {
                    this.inputSettings5X3Y.EnumInputOption8 = typeof(InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop);
                    this.inputSettings5X3Y.InputOption8 = AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb;
                }
            }
            else
            {
                this.inputSettings5X3Y.InputOption7Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption7);
                this.inputSettings5X3Y.InputOption8Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption8);


                // The non-EtherCat branch resets to NotUsed instead of TouchProb, again only when
                // the Type actually switches back.
                if (this.inputSettings5X3Y.EnumInputOption7 != typeof(InputOption8X4Y_STF_7))
                {
                    this.inputSettings5X3Y.EnumInputOption7 = typeof(InputOption8X4Y_STF_7);
                    this.inputSettings5X3Y.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
                }

                if (this.inputSettings5X3Y.EnumInputOption8 != typeof(InputOption8X4Y_STF_8))
                {
                    this.inputSettings5X3Y.EnumInputOption8 = typeof(InputOption8X4Y_STF_8);
                    this.inputSettings5X3Y.InputOption8 = InputOption8X4Y_STF_8.NotUsed;
                }
            }
        }

        /// <summary>
        /// 绑定 3X2Y_STF4Axis 系列 IO 选项的枚举类型
        /// </summary>
        public void BindInputOption3X2Y_STF4Axis_3457()
        {
            // The mode is read once into a local and used by the R-drive branch below.
            var workMode = this.WorkMode;

            // Unlike the 5X3Y binder, options 3 and 4 here always get the EtherCat labels and the
            // WithDL40 enums, whatever the work mode.
            this.inputSettings3X2Y.InputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption3_Ethercat_03);
            this.inputSettings3X2Y.InputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption4_Ethercat_04);
            if (this.inputSettings3X2Y.EnumInputOption3 != typeof(InputOption8X4Y_STF_3_WithDL40))
            {
                this.inputSettings3X2Y.EnumInputOption3 = typeof(InputOption8X4Y_STF_3_WithDL40);
            }

            if (this.inputSettings3X2Y.EnumInputOption4 != typeof(InputOption8X4Y_STF_4_WithDL40))
            {
                this.inputSettings3X2Y.EnumInputOption4 = typeof(InputOption8X4Y_STF_4_WithDL40);
            }

            // If no drive model is selected, both this block and the next are skipped, so only
            // options 3 and 4 are updated. For an R drive, option 5 is chosen by mode and
            // auto-execute, and option 7 is then cleared and disabled.
            if (AppSettings.CurrentSelectedDriveModelInfo != null && AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
            {
                if (workMode == WorkModeForAll.SCL)
                {
                    if (!this.baudRateControl.AutoExecuteQProgram)
                    {
                        // IO 5
                        this.inputSettings3X2Y.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5);
                        if (this.inputSettings3X2Y.EnumInputOption5 != typeof(InputOption8X4Y_STF_5ForSCLMode))
                        {
                            this.inputSettings3X2Y.EnumInputOption5 = typeof(InputOption8X4Y_STF_5ForSCLMode);
                        }
                    }
                    else
                    {
                        this.inputSettings3X2Y.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5ForSCLMode);
                        if (this.inputSettings3X2Y.EnumInputOption5 != typeof(InputOption8X4Y_STF_5))
                        {
                            this.inputSettings3X2Y.EnumInputOption5 = typeof(InputOption8X4Y_STF_5);
                        }
                    }
                }
                else
                {
                    // Any mode other than SCL gets the same pairing as SCL with auto-execute on:
                    // the general enum with the ForSCLMode label.
                    this.inputSettings3X2Y.InputOption5Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption5ForSCLMode);
                    if (this.inputSettings3X2Y.EnumInputOption5 != typeof(InputOption8X4Y_STF_5))
                    {
                        this.inputSettings3X2Y.EnumInputOption5 = typeof(InputOption8X4Y_STF_5);
                    }
                }
                // This write is not guarded and always clears the Type. The next block runs
                // afterwards and can re-enable option 7 if the same model also reports EtherCat or
                // Ethernet support, so the order of the two blocks decides the final state.
                this.inputSettings3X2Y.EnumInputOption7 = null;
                this.inputSettings3X2Y.InputOption7Enabled = false;
            }

            if (AppSettings.CurrentSelectedDriveModelInfo != null )
            {
                // EtherCat models always get option 7 enabled, and after the branch below the
                // option-5 enum is set to null unconditionally. This overrides anything the
                // R-drive block chose for option 5.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    this.inputSettings3X2Y.InputOption7Enabled = true;
                    // The emergency-stop flags are tested first, so they win even when a
                    // touch-probe flag is also set. If neither touch-probe flag is set, the plain
                    // EtherCAT enum is used. Otherwise, with at least one touch-probe flag and no
                    // emergency-stop flag, the LaterThan210O enum is used. Each branch resets the
                    // value to its own default only when the Type changes.
                    if (AppSettings.Is_STF4X_LaterThan210Q_Support_X7EmgStop || AppSettings.Is_STF2X_LaterThan210G_Support_X7EmgStop)
                    {
                        this.inputSettings3X2Y.InputOption7Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption7_ForEtherCat_WithEmg);
                        if (this.inputSettings3X2Y.EnumInputOption7 != typeof(InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop))
                        {
                            this.inputSettings3X2Y.EnumInputOption7 = typeof(InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop);
                            this.inputSettings3X2Y.InputOption7 = AppEnum.InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop.TouchProb1;
                        }
                    }
                    else if (!AppSettings.Is_STF4X_LaterThan210O_TP && !AppSettings.Is_STF2X_LaterThan220f_TP)
                    {
                        this.inputSettings3X2Y.InputOption7Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption7_ForEtherCat);
                        if (this.inputSettings3X2Y.EnumInputOption7 != typeof(InputOption8X4Y_STF_7ForEtherCAT))
                        {
                            this.inputSettings3X2Y.EnumInputOption7 = typeof(InputOption8X4Y_STF_7ForEtherCAT);
                            this.inputSettings3X2Y.InputOption7 = AppEnum.InputOption8X4Y_STF_7ForEtherCAT.TouchProb;
                        }
                    }
                    else
                    {
                        this.inputSettings3X2Y.InputOption7Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption7_ForEtherCat_WithEmg_LaterThan21_O);
                        if (this.inputSettings3X2Y.EnumInputOption7 != typeof(InputOption8X4Y_STF_7ForEtherCAT_LaterThan210O))
                        {
                            this.inputSettings3X2Y.EnumInputOption7 = typeof(InputOption8X4Y_STF_7ForEtherCAT_LaterThan210O);
                            this.inputSettings3X2Y.InputOption7 = AppEnum.InputOption8X4Y_STF_7ForEtherCAT_LaterThan210O.TouchProb1;
                        }
                    }
                    // ethercat 情况下不带 5的枚举定义
                    this.inputSettings3X2Y.EnumInputOption5 = null;
                }
                else
                {
                    // A model that is neither EtherCat nor Ethernet-capable gets no change to
                    // option 7 or 5 here. Whatever the R-drive block or an earlier call set stays
                    // in place.
                    if (AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN)
                    {
                        this.inputSettings3X2Y.InputOption7Enabled = true;
                        this.inputSettings3X2Y.InputOption7Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_InputOption7);
                        if (this.inputSettings3X2Y.EnumInputOption7 != typeof(InputOption8X4Y_STF_7))
                        {
                            // Switching to the general enum resets the value to NotUsed. Option 5
                            // is then cleared just as in the EtherCat case.
                            this.inputSettings3X2Y.EnumInputOption7 = typeof(InputOption8X4Y_STF_7);
                            this.inputSettings3X2Y.InputOption7 = AppEnum.InputOption8X4Y_STF_7.NotUsed;
                        }
                        this.inputSettings3X2Y.EnumInputOption5 = null;
                    }
                }
            }
        }

       
        /// <summary>
        /// 绑定 2X1Y_STF  IO 选项的枚举类型
        /// </summary>
        public void BindOutputOption2X1Y_STF()
        {
            // The single output of this panel gets the _02 label text and the 2X1Y enum.
            this.ioSettings2X1Y.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_02);
            if (this.ioSettings2X1Y.EnumOutputOption1 != typeof(OutputOption2X1Y_STF_1))
            {
                this.ioSettings2X1Y.EnumOutputOption1 = typeof(OutputOption2X1Y_STF_1);
            }
        }

        /// <summary>
        /// Binds both outputs of the 2X2Y panel. Output 1 reuses the 2X1Y enum and label, and
        /// output 2 uses the 4XC-specific enum. As in the other output binders, only the Type is
        /// replaced and current values are left as they are.
        /// </summary>
        public void BindOutputOption2X2Y_STF4XC()
        {
            this.ioSettings2X2Y.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_02);
            if (this.ioSettings2X2Y.EnumOutputOption1 != typeof(OutputOption2X1Y_STF_1))
            {
                this.ioSettings2X2Y.EnumOutputOption1 = typeof(OutputOption2X1Y_STF_1);
            }
            this.ioSettings2X2Y.OutputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption2_02);
            if (this.ioSettings2X2Y.EnumOutputOption2 != typeof(OutputOption2X2Y_STF4XC_2))
            {
                this.ioSettings2X2Y.EnumOutputOption2 = typeof(OutputOption2X2Y_STF4XC_2);
            }

        }
        /// <summary>
        /// 绑定 5X2Y_STF  IO 选项的枚举类型
        /// </summary>
        public void BindOutputOption5X2Y_STF()
        {
            // The 5X2Y panel uses the 8X4Y enums for its two outputs, with the _01 label variants
            // for both.
            this.inputSettings5X2Y.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_01);
            this.inputSettings5X2Y.OutputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption2_01);
            if (this.inputSettings5X2Y.EnumOutputOption1 != typeof(OutputOption8X4Y_STF_1))
            {
                this.inputSettings5X2Y.EnumOutputOption1 = typeof(OutputOption8X4Y_STF_1);
            }
            if (this.inputSettings5X2Y.EnumOutputOption2 != typeof(OutputOption8X4Y_STF_2))
            {
                this.inputSettings5X2Y.EnumOutputOption2 = typeof(OutputOption8X4Y_STF_2);
            }
        }




        /// <summary>
        /// 绑定 5X3Y_STF4Axis  系列 IO 选项的枚举类型
        /// </summary>
        public void BindOutputOption5X3Y_STF4Axis()
        {
            // Three outputs are bound. Output 2 uses the 4Axis enum with the _02 label, while
            // outputs 1 and 3 share the plain 8X4Y enums used by the 8X4Y panel.
            this.inputSettings5X3Y.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_01);
            this.inputSettings5X3Y.OutputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption2_02);
            this.inputSettings5X3Y.OutputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption3_01);

            if (this.inputSettings5X3Y.EnumOutputOption1 != typeof(OutputOption8X4Y_STF_1))
            {
                this.inputSettings5X3Y.EnumOutputOption1 = typeof(OutputOption8X4Y_STF_1);
            }
            if (this.inputSettings5X3Y.EnumOutputOption2 != typeof(OutputOption8X4Y_STF4Axis_2))
            {
                this.inputSettings5X3Y.EnumOutputOption2 = typeof(OutputOption8X4Y_STF4Axis_2);
            }
            if (this.inputSettings5X3Y.EnumOutputOption3 != typeof(OutputOption8X4Y_STF_3))
            {
                this.inputSettings5X3Y.EnumOutputOption3 = typeof(OutputOption8X4Y_STF_3);
            }
        }

        /// <summary>
        /// 绑定 3X2Y_STF4Axis  系列 IO 选项的枚举类型
        /// </summary>
        public void BindOutputOption3X2Y_STF4Axis()
        {
            // This is the same as the 5X3Y output binder minus output 3, and it uses the same
            // label and enum choices for outputs 1 and 2.
            this.inputSettings3X2Y.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_01);
            this.inputSettings3X2Y.OutputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption2_02);

            if (this.inputSettings3X2Y.EnumOutputOption1 != typeof(OutputOption8X4Y_STF_1))
            {
                this.inputSettings3X2Y.EnumOutputOption1 = typeof(OutputOption8X4Y_STF_1);
            }
            if (this.inputSettings3X2Y.EnumOutputOption2 != typeof(OutputOption8X4Y_STF4Axis_2))
            {
                this.inputSettings3X2Y.EnumOutputOption2 = typeof(OutputOption8X4Y_STF4Axis_2);
            }
            
        }

        /// <summary>
        /// 绑定 8X4Y_STF IO 系列枚举类型
        /// </summary>
        public void BindOutputOption8X4Y_STF()
        {
            // Four outputs use the plain 8X4Y enums. Output 4 takes the _02 label variant and the
            // others take _01.
            this.ioSettings8X4Y_STF.OutputOption1Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption1_01);
            this.ioSettings8X4Y_STF.OutputOption2Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption2_01);
            this.ioSettings8X4Y_STF.OutputOption3Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption3_01);
            this.ioSettings8X4Y_STF.OutputOption4Name = Language.StringByID(R.ResPFunctionDefine_ActiveUI_OutputOption4_02);

            if (this.ioSettings8X4Y_STF.EnumOutputOption1 != typeof(OutputOption8X4Y_STF_1))
            {
                this.ioSettings8X4Y_STF.EnumOutputOption1 = typeof(OutputOption8X4Y_STF_1);
            }
            if (this.ioSettings8X4Y_STF.EnumOutputOption2 != typeof(OutputOption8X4Y_STF_2))
            {
                this.ioSettings8X4Y_STF.EnumOutputOption2 = typeof(OutputOption8X4Y_STF_2);
            }
            if (this.ioSettings8X4Y_STF.EnumOutputOption3 != typeof(OutputOption8X4Y_STF_3))
            {
                this.ioSettings8X4Y_STF.EnumOutputOption3 = typeof(OutputOption8X4Y_STF_3);
            }
            if (this.ioSettings8X4Y_STF.EnumOutputOption4 != typeof(OutputOption8X4Y_STF_4))
            {
                this.ioSettings8X4Y_STF.EnumOutputOption4 = typeof(OutputOption8X4Y_STF_4);
            }
        }
    }


    #endregion
}
