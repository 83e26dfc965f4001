/*
 * Fills DEFINE_LIMITS.Value on a configuration object from the limit option chosen on whichever
 * input/output settings form is reported as visible. The method only reads state held by the form:
 * the WorkMode, the visibility flags on inputOutputHelper, the settings objects that pair an enum
 * Type (EnumInputOptionN) with a chosen value (InputOptionN), and, in two layouts, the drive model
 * selected in AppSettings. Most branches compare the slot's Type with known enum types, cast the
 * value to the matching enum and store its integer. When a needed slot is empty, no flag matches,
 * or the mode is PositionTable, DEFINE_LIMITS keeps the value the caller gave it.
 */
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 主页面
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Changes only DEFINE_LIMITS.Value and never reassigns the parameter, so the ref has no
        /// effect on what the caller's variable points to. Many paths write nothing. On those paths
        /// a value set before the call is kept, so the caller's default is the result. The settings
        /// objects are read at call time, so the result reflects the selections they hold at that
        /// moment.
        /// </summary>
        public void BuildDefineLimitToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // PositionTable mode leaves the config untouched before any form is checked. Every
            // other mode falls through the switch, which has no default case, and the form checks
            // run.
            switch (WorkMode)
            {
				case AppEnum.WorkModeForAll.PositionTable:
					// Ends the method here, so no form selection affects DEFINE_LIMITS in this
					// mode.
					return;
            }


            // This check stands alone and does not head the else-if chain below. When the 2X1Y STF
            // form is visible and complete, control goes on into the chain, and a later visible
            // form can overwrite its value. Example: with both the 2X1Y STF and 2X2Y STF4XC flags
            // true and all slots set, the value from 2X2Y is written second and is the one kept.
            if (inputOutputHelper.IOSettings2X1Y_STFVisible)
            {
                // All four slots must be set: the type and value of option 1 and of option 2.
                // Option 2 is checked but never read. If any of them is null, the return in the
                // else ends the whole method, so no form in the chain below is looked at.
                if (ioSettings2X1Y.EnumInputOption1 != null && ioSettings2X1Y.InputOption1 != null && ioSettings2X1Y.EnumInputOption2 != null && ioSettings2X1Y.InputOption2 != null)
                {
                    // Only slot 1 holding the InputOption2X1Y_STF_1 type leads to a write. Any
                    // other type writes nothing, and control still goes on to the chain.
                    if (ioSettings2X1Y.EnumInputOption1 == typeof(InputOption2X1Y_STF_1))
                    {
                        InputOption2X1Y_STF_1 inputOption1 = (InputOption2X1Y_STF_1)ioSettings2X1Y.InputOption1;
                        // Casting an enum to int gives its declared underlying number. For
                        // example, a member declared as 2 stores 2.
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    return;
                }
            }

            // Start of an else-if chain. Only the first visible flag, in this order, is read, and
            // any later flag that is also true is ignored. Inside the chain every early return has
            // the same effect as reaching the end, because nothing follows the chain.
            if (inputOutputHelper.IOSettings2X2Y_STF4XC_Visible)
            {
                if (ioSettings2X2Y.EnumInputOption1 != null && ioSettings2X2Y.InputOption1 != null && ioSettings2X2Y.EnumInputOption2 != null && ioSettings2X2Y.InputOption2 != null)
                {
                    // This layout is matched against the same InputOption2X1Y_STF_1 enum as the
                    // 2X1Y form. Slot 1 must hold that exact type for a value to be written.
                    if (ioSettings2X2Y.EnumInputOption1 == typeof(InputOption2X1Y_STF_1))
                    {
                        InputOption2X1Y_STF_1 inputOption1 = (InputOption2X1Y_STF_1)ioSettings2X2Y.InputOption1;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    return;
                }
            }
            else if (inputOutputHelper.IOSettings3X1YVisible)
            {
                // Same guard as above: both option slots need a type and a value before anything
                // is chosen.
                if (formIOSettings3X1Y.EnumInputOption1 != null && formIOSettings3X1Y.InputOption1 != null && formIOSettings3X1Y.EnumInputOption2 != null && formIOSettings3X1Y.InputOption2 != null)
                {
                    // Slot 1 of the 3X1Y form can hold one of several enum types. The two tests
                    // compare Type objects exactly, so an enum derived or renamed elsewhere would
                    // not match.
                    if (formIOSettings3X1Y.EnumInputOption1 == typeof(InputOption3X1Y_1))
                    {
                        InputOption3X1Y_1 inputOption1 = (InputOption3X1Y_1)formIOSettings3X1Y.InputOption1;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else if(formIOSettings3X1Y.EnumInputOption1 == typeof(InputOption3X1Y_1_103AForSSMOr102XForSS))
                    {
                        // The value is cast to the same type that was just tested, so the integer
                        // stored is the one declared on that enum's member.
                        InputOption3X1Y_1_103AForSSMOr102XForSS inputOption1 = (InputOption3X1Y_1_103AForSSMOr102XForSS)formIOSettings3X1Y.InputOption1;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else
                    {
                        // Reached for any slot-1 type other than the two tested above. The value
                        // is cast as InputOption3X1Y_1_105A.
                        InputOption3X1Y_1_105A inputOption1 = (InputOption3X1Y_1_105A)formIOSettings3X1Y.InputOption1;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }

                }
                else
                {
                    return;
                }

            }
            else if (inputOutputHelper.IOSettings3X1Y_TSMX08_Visible)
            {

                // The TSMX08 variant of the 3X1Y form uses the same four-slot guard.
                if (formIOSettings3X1Y_TSMX08.EnumInputOption1 != null && formIOSettings3X1Y_TSMX08.InputOption1 != null && formIOSettings3X1Y_TSMX08.EnumInputOption2 != null && formIOSettings3X1Y_TSMX08.InputOption2 != null)
                {
                    // Here slot 1 is read as InputOption3X1Y_1_105A without comparing
                    // EnumInputOption1. This is the same enum as the 3X1Y fallback.
                    InputOption3X1Y_1_105A inputOption1 = (InputOption3X1Y_1_105A)formIOSettings3X1Y_TSMX08.InputOption1;
                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                }
                else
                {
                    return;
                }
            }
            else if (inputOutputHelper.IOSettings3X2Y_TSMX08_STD_Visible)
            {
                if (formIOSettings3X2Y_TSMX08_STD.EnumInputOption1 != null && formIOSettings3X2Y_TSMX08_STD.InputOption1 != null && formIOSettings3X2Y_TSMX08_STD.EnumInputOption2 != null && formIOSettings3X2Y_TSMX08_STD.InputOption2 != null)
                {

                    // Both slot types must match the 105A pair for the selected option to be
                    // copied. Any other combination, including a match on only one of the two
                    // slots, takes the else below.
                    if (formIOSettings3X2Y_TSMX08_STD.EnumInputOption1 == typeof(InputOption3X1Y_1_105A) && formIOSettings3X2Y_TSMX08_STD.EnumInputOption2 == typeof(InputOption3X1Y_2_105A))
                    {
                        InputOption3X1Y_1_105A inputOption1 = (InputOption3X1Y_1_105A)formIOSettings3X2Y_TSMX08_STD.InputOption1;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else
                    {
                        // Stores the fixed integer 3 and does not read the selected option.
                        otherConfigDataInfo.DEFINE_LIMITS.Value = 3;
                    }

                }
                else
                {
                    return;
                }
            }
            else if (inputOutputHelper.IOSettings4X2YVisible)
            {
                // Same three-way selection as the 3X1Y form, using the 4X2Y enum family: the plain
                // type, then the 103A/102X type, and otherwise the 105A cast.
                if (formIOSettings4X2Y.EnumInputOption1 != null && formIOSettings4X2Y.InputOption1 != null && formIOSettings4X2Y.EnumInputOption2 != null && formIOSettings4X2Y.InputOption2 != null)
                {
                    if (formIOSettings4X2Y.EnumInputOption1 == typeof(InputOption4X2Y_1))
                    {
                        InputOption4X2Y_1 inputOption1 = (InputOption4X2Y_1)formIOSettings4X2Y.InputOption1;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else if(formIOSettings4X2Y.EnumInputOption1 == typeof(InputOption4X2Y_1_103AForSSMOr102XForSS))
                    {
                        // Chosen only when slot 1's Type equals this enum exactly. Otherwise
                        // control drops to the 105A branch below.
                        InputOption4X2Y_1_103AForSSMOr102XForSS inputOption1 = (InputOption4X2Y_1_103AForSSMOr102XForSS)formIOSettings4X2Y.InputOption1;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else
                    {
                        InputOption4X2Y_1_105A inputOption1 = (InputOption4X2Y_1_105A)formIOSettings4X2Y.InputOption1;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }

                }
                else
                {
                    return;
                }
            }
            else if (inputOutputHelper.IOSettings4X3YVisible)
            {
                // Same pattern again for the 4X3Y form, with its own three enum types and the 105A
                // type as the untested fallback.
                if (formIOSettings4X3Y.EnumInputOption1 != null && formIOSettings4X3Y.InputOption1 != null && formIOSettings4X3Y.EnumInputOption2 != null && formIOSettings4X3Y.InputOption2 != null)
                {
                    if (formIOSettings4X3Y.EnumInputOption1 == typeof(InputOption4X3Y_1))
                    {
                        InputOption4X3Y_1 inputOption1 = (InputOption4X3Y_1)formIOSettings4X3Y.InputOption1;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else if (formIOSettings4X3Y.EnumInputOption1 == typeof(InputOption4X3Y_1_103AForSSMOr102XForSS))
                    {
                        InputOption4X3Y_1_103AForSSMOr102XForSS inputOption1 = (InputOption4X3Y_1_103AForSSMOr102XForSS)formIOSettings4X3Y.InputOption1;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else
                    {
                        InputOption4X3Y_1_105A inputOption1 = (InputOption4X3Y_1_105A)formIOSettings4X3Y.InputOption1;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }

                }
                else
                {
                    return;
                }
            }
            else if (inputOutputHelper.IOSettings5X3YVisible)
            {
                // The drive model decides which slots are read. Models that DriveIsTXM34Series
                // reports as TXM34 use slot 4 alone, and all others use slots 1 and 2. The model
                // ID is read from AppSettings on each call, so changing the selected drive between
                // calls can change the branch taken.
                if (AppMain.CommonUI.DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
                {
                    // A null enum type or choice writes nothing, and the method ends normally
                    // instead of returning early.
                    if (formIOSettings5X3Y.EnumInputOption4 == typeof(InputOption5X3YTXM34Series_4) && formIOSettings5X3Y.InputOption4 != null)
                    {
                        // Slot 4 is read only after its Type was confirmed as
                        // InputOption5X3YTXM34Series_4.
                        InputOption5X3YTXM34Series_4 inputOption1 = (InputOption5X3YTXM34Series_4)formIOSettings5X3Y.InputOption4;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    // Non-TXM34 path: the same all-four-set guard and three-way type selection as
                    // the 3X1Y and 4X2Y forms.
                    if (formIOSettings5X3Y.EnumInputOption1 != null && formIOSettings5X3Y.InputOption1 != null && formIOSettings5X3Y.EnumInputOption2 != null && formIOSettings5X3Y.InputOption2 != null)
                    {
                        if (formIOSettings5X3Y.EnumInputOption1 == typeof(InputOption5X3Y_1))
                        {
                            InputOption5X3Y_1 inputOption1 = (InputOption5X3Y_1)formIOSettings5X3Y.InputOption1;
                            otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                        }
                        else if (formIOSettings5X3Y.EnumInputOption1 == typeof(InputOption5X3Y_1_103AForSSMOr102XForSS))
                        {
                            InputOption5X3Y_1_103AForSSMOr102XForSS inputOption1 = (InputOption5X3Y_1_103AForSSMOr102XForSS)formIOSettings5X3Y.InputOption1;
                            otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                        }
                        else
                        {
                            InputOption5X3Y_1_105A inputOption1 = (InputOption5X3Y_1_105A)formIOSettings5X3Y.InputOption1;
                            otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                        }

                    }
                    else
                    {
                        // Only this inner branch returns early. The TXM34 path above just skips
                        // the write.
                        return;
                    }
                }
            }
            else if (inputOutputHelper.IOSettings6X3YVisible)
            {
                // The 6X3Y form keeps the limit choice in slot 7, with slot 8 as the partner slot
                // that must also be set. Only the InputOption6X3Y_7 type is written. Any other
                // type leaves the value as it was.
                if (ioSettings6X3Y.EnumInputOption7 != null && ioSettings6X3Y.InputOption7 != null && ioSettings6X3Y.EnumInputOption8 != null && ioSettings6X3Y.InputOption8 != null)
                {
                    if (ioSettings6X3Y.EnumInputOption7 == typeof(InputOption6X3Y_7))
                    {
                        InputOption6X3Y_7 inputOption1 = (InputOption6X3Y_7)ioSettings6X3Y.InputOption7;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    return;
                }
            }
            else if (inputOutputHelper.IOSettings8X4YVisible)
            {
                // The 8X4Y form also uses slots 7 and 8, with the three-way selection ending in
                // the 105A cast for any other type.
                if (formIOSettings8X4Y.EnumInputOption7 != null && formIOSettings8X4Y.InputOption7 != null && formIOSettings8X4Y.EnumInputOption8 != null && formIOSettings8X4Y.InputOption8 != null)
                {
                    if (formIOSettings8X4Y.EnumInputOption7 == typeof(InputOption8X4Y_7))
                    {
                        InputOption8X4Y_7 inputOption1 = (InputOption8X4Y_7)formIOSettings8X4Y.InputOption7;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else if (formIOSettings8X4Y.EnumInputOption7 == typeof(InputOption8X4Y_7_103AForSSMOr102XForSS))
                    {
                        InputOption8X4Y_7_103AForSSMOr102XForSS inputOption1 = (InputOption8X4Y_7_103AForSSMOr102XForSS)formIOSettings8X4Y.InputOption7;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else
                    {
                        InputOption8X4Y_7_105A inputOption1 = (InputOption8X4Y_7_105A)formIOSettings8X4Y.InputOption7;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    return;
                }
            }
            else if (inputOutputHelper.IOSettings6X2Y_SSVisible)
            {
                // The SS forms keep the limit choice in slot 3, paired with slot 4, and use the
                // same three-way selection.
                if (formIOSettings6X2Y_SS.EnumInputOption3 != null && formIOSettings6X2Y_SS.InputOption3 != null && formIOSettings6X2Y_SS.EnumInputOption4 != null && formIOSettings6X2Y_SS.InputOption4 != null)
                {
                    if (formIOSettings6X2Y_SS.EnumInputOption3 == typeof(InputOption6X2Y_SS_3))
                    {
                        // The local variable is named inputOption1 even though it holds slot 3.
                        // Only the cast type determines which integer is stored.
                        InputOption6X2Y_SS_3 inputOption1 = (InputOption6X2Y_SS_3)formIOSettings6X2Y_SS.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else if (formIOSettings6X2Y_SS.EnumInputOption3 == typeof(InputOption6X2Y_SS_3_103AForSSMOr102XForSS))
                    {
                        InputOption6X2Y_SS_3_103AForSSMOr102XForSS inputOption1 = (InputOption6X2Y_SS_3_103AForSSMOr102XForSS)formIOSettings6X2Y_SS.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else
                    {
                        InputOption6X2Y_SS_3_105A inputOption1 = (InputOption6X2Y_SS_3_105A)formIOSettings6X2Y_SS.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    return;
                }
            }
			else if (inputOutputHelper.IOSettings8X4Y_SSVisible)
            {
                // Same rule as the 6X2Y SS form, applied to the 8X4Y SS enums.
                if (formIOSettings8X4Y_SS.EnumInputOption3 != null && formIOSettings8X4Y_SS.InputOption3 != null && formIOSettings8X4Y_SS.EnumInputOption4 != null && formIOSettings8X4Y_SS.InputOption4 != null)
                {
                    if (formIOSettings8X4Y_SS.EnumInputOption3 == typeof(InputOption8X4Y_SS_3))
                    {
                        InputOption8X4Y_SS_3 inputOption1 = (InputOption8X4Y_SS_3)formIOSettings8X4Y_SS.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else if (formIOSettings8X4Y_SS.EnumInputOption3 == typeof(InputOption8X4Y_SS_3_103AForSSMOr102XForSS))
                    {
                        InputOption8X4Y_SS_3_103AForSSMOr102XForSS inputOption1 = (InputOption8X4Y_SS_3_103AForSSMOr102XForSS)formIOSettings8X4Y_SS.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else
                    {
                        InputOption8X4Y_SS_3_105A inputOption1 = (InputOption8X4Y_SS_3_105A)formIOSettings8X4Y_SS.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    return;
                }
            }
			else if (inputOutputHelper.IOSettings8X4Y_SSDCVisible)
            {
                // Two accepted types and no fallback. If slot 3 holds a type matching neither,
                // DEFINE_LIMITS is left unchanged even though all four slots were set.
                if (formIOSettings8X4Y_SSDC.EnumInputOption3 != null && formIOSettings8X4Y_SSDC.InputOption3 != null && formIOSettings8X4Y_SSDC.EnumInputOption4 != null && formIOSettings8X4Y_SSDC.InputOption4 != null)
                {
                    if (formIOSettings8X4Y_SSDC.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3))
                    {
                        InputOption8X4Y_SSDC_3 inputOption1 = (InputOption8X4Y_SSDC_3)formIOSettings8X4Y_SSDC.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else if (formIOSettings8X4Y_SSDC.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
                    {
                        // The WithDL40 type is a separate enum. Its integers come from its own
                        // declarations, not from InputOption8X4Y_SSDC_3.
                        InputOption8X4Y_SSDC_3_WithDL40 inputOption1 = (InputOption8X4Y_SSDC_3_WithDL40)formIOSettings8X4Y_SSDC.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    return;
                }
            }
			else if (inputOutputHelper.IOSettings4X3Y_SSDCVisible)
            {
                // Only InputOption4X3Y_SSDC_1 in slot 1 is written. Any other type writes nothing.
                if (formIOSettings4X3Y_SSDC.EnumInputOption1 != null && formIOSettings4X3Y_SSDC.InputOption1 != null && formIOSettings4X3Y_SSDC.EnumInputOption2 != null && formIOSettings4X3Y_SSDC.InputOption2 != null)
                {
                    if (formIOSettings4X3Y_SSDC.EnumInputOption1 == typeof(InputOption4X3Y_SSDC_1))
                    {
                        InputOption4X3Y_SSDC_1 inputOption1 = (InputOption4X3Y_SSDC_1)formIOSettings4X3Y_SSDC.InputOption1;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    return;
                }
            }
            else if (inputOutputHelper.IOSettings8X4Y_TSMX_Visible)
            {
                // The IsEtherCat_YN flag on the selected drive model picks the slot pair. When it
                // is set, slots 3 and 4 are read; otherwise, on the same form, slots 7 and 8 are
                // read. Each pair has its own enum type.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    if (formIOSettings8X4Y_TSMX.EnumInputOption3 != null && formIOSettings8X4Y_TSMX.InputOption3 != null && formIOSettings8X4Y_TSMX.EnumInputOption4 != null && formIOSettings8X4Y_TSMX.InputOption4 != null)
                    {
                        if (formIOSettings8X4Y_TSMX.EnumInputOption3 == typeof(InputOption8X4Y_TSMX_3_EC))
                        {
                            // Only the _EC enum type in slot 3 leads to a write on this path.
                            InputOption8X4Y_TSMX_3_EC inputOption1 = (InputOption8X4Y_TSMX_3_EC)formIOSettings8X4Y_TSMX.InputOption3;
                            otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // Non-EtherCat path: slot 7 must hold InputOption8X4Y_TSMX_7 for a value to be
                    // stored.
                    if (formIOSettings8X4Y_TSMX.EnumInputOption7 != null && formIOSettings8X4Y_TSMX.InputOption7 != null && formIOSettings8X4Y_TSMX.EnumInputOption8 != null && formIOSettings8X4Y_TSMX.InputOption8 != null)
                    {
                        if (formIOSettings8X4Y_TSMX.EnumInputOption7 == typeof(InputOption8X4Y_TSMX_7))
                        {
                            InputOption8X4Y_TSMX_7 inputOption1 = (InputOption8X4Y_TSMX_7)formIOSettings8X4Y_TSMX.InputOption7;
                            otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else if (inputOutputHelper.IOSettings8X4Y_ForNewTXM34_Visible)
            {
                if (formIOSettings8X4Y_ForNewTXM34.EnumInputOption7 != null && formIOSettings8X4Y_ForNewTXM34.InputOption7 != null && formIOSettings8X4Y_ForNewTXM34.EnumInputOption8 != null && formIOSettings8X4Y_ForNewTXM34.InputOption8 != null)
                {
                    // This 8X4Y form is matched against the InputOption5X3Y_ForNewTXM34_7 enum in
                    // slot 7.
                    if (formIOSettings8X4Y_ForNewTXM34.EnumInputOption7 == typeof(InputOption5X3Y_ForNewTXM34_7))
                    {
                        InputOption5X3Y_ForNewTXM34_7 inputOption1 = (InputOption5X3Y_ForNewTXM34_7)formIOSettings8X4Y_ForNewTXM34.InputOption7;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    return;
                }
            }else if (inputOutputHelper.IOSettings8X4Y_SSDC_SimpleIOVisible)
            {
                // Same two-type rule as the SSDC form, read from the SimpleIO form's slots 3 and
                // 4, with no fallback for other types.
                if (formIOSettings8X4Y_SSDC_SimpleIO.EnumInputOption3 != null && formIOSettings8X4Y_SSDC_SimpleIO.InputOption3 != null && formIOSettings8X4Y_SSDC_SimpleIO.EnumInputOption4 != null && formIOSettings8X4Y_SSDC_SimpleIO.InputOption4 != null)
                {
                    if (formIOSettings8X4Y_SSDC_SimpleIO.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3))
                    {
                        InputOption8X4Y_SSDC_3 inputOption1 = (InputOption8X4Y_SSDC_3)formIOSettings8X4Y_SSDC_SimpleIO.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else if (formIOSettings8X4Y_SSDC_SimpleIO.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
                    {
                        InputOption8X4Y_SSDC_3_WithDL40 inputOption1 = (InputOption8X4Y_SSDC_3_WithDL40)formIOSettings8X4Y_SSDC_SimpleIO.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    return;
                }
            }else if (inputOutputHelper.IOSettings8X4Y_SSDCNano_Visible)
            {
                 // A null type or choice writes nothing, and control reaches the end of the
                 // method normally.
                 if (formIOSettings8X4Y_SSDCNano.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40) && formIOSettings8X4Y_SSDCNano.InputOption3 != null)
                {
                    InputOption8X4Y_SSDC_3_WithDL40 inputOption1 = (InputOption8X4Y_SSDC_3_WithDL40)formIOSettings8X4Y_SSDCNano.InputOption3;
                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                }

            }
            else if (inputOutputHelper.IOSettings5X2Y_SSDCJ_Visible)
            {
                // The 5X2Y SSDCJ flag is handled through the ioSettingsSsdc8X4Y object. Slot 3 is
                // accepted only when it holds the WithDL40 type from the 8X4Y SSDC family.
                if (ioSettingsSsdc8X4Y.EnumInputOption3 != null && ioSettingsSsdc8X4Y.InputOption3 != null && ioSettingsSsdc8X4Y.EnumInputOption4 != null && ioSettingsSsdc8X4Y.InputOption4 != null)
                {
                    if (ioSettingsSsdc8X4Y.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
                    {
                        InputOption8X4Y_SSDC_3_WithDL40 inputOption1 = (InputOption8X4Y_SSDC_3_WithDL40)ioSettingsSsdc8X4Y.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    return;
                }
            }
            else if (inputOutputHelper.IOSettings5X3Y_SSDC4Axis_Visible)
            {
                // The 4-axis SSDC form also accepts only the WithDL40 type in slot 3, after the
                // usual four-slot guard.
                if (ioSettingsSsdc4Axis.EnumInputOption3 != null && ioSettingsSsdc4Axis.InputOption3 != null && ioSettingsSsdc4Axis.EnumInputOption4 != null && ioSettingsSsdc4Axis.InputOption4 != null)
                {
                    if (ioSettingsSsdc4Axis.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
                    {
                        InputOption8X4Y_SSDC_3_WithDL40 inputOption1 = (InputOption8X4Y_SSDC_3_WithDL40)ioSettingsSsdc4Axis.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    return;
                }
            }
            else if (inputOutputHelper.IOSettings8X4Y_STFVisible)
            {
                // WithDL40 is tested before plain STF_3. A Type can equal at most one of them, so
                // the order of the tests does not change the result. Any other type writes
                // nothing.
                if (ioSettings8X4Y_STF.EnumInputOption3 != null && ioSettings8X4Y_STF.InputOption3 != null && ioSettings8X4Y_STF.EnumInputOption4 != null && ioSettings8X4Y_STF.InputOption4 != null)
                {
                    if (ioSettings8X4Y_STF.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
                    {
                        InputOption8X4Y_STF_3_WithDL40 inputOption1 = (InputOption8X4Y_STF_3_WithDL40)ioSettings8X4Y_STF.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else if (ioSettings8X4Y_STF.EnumInputOption3 == typeof(InputOption8X4Y_STF_3))
                    {
                        InputOption8X4Y_STF_3 inputOption1 = (InputOption8X4Y_STF_3)ioSettings8X4Y_STF.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    return;
                }
            }
            else if (inputOutputHelper.IOSettings5X2Y_STFVisible)
            {
                // The 5X2Y STF form reuses the 8X4Y STF enums, with the same two-type rule and no
                // fallback.
                if (inputSettings5X2Y.EnumInputOption3 != null && inputSettings5X2Y.InputOption3 != null && inputSettings5X2Y.EnumInputOption4 != null && inputSettings5X2Y.InputOption4 != null)
                {
                    if (inputSettings5X2Y.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
                    {
                        InputOption8X4Y_STF_3_WithDL40 inputOption1 = (InputOption8X4Y_STF_3_WithDL40)inputSettings5X2Y.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else if (inputSettings5X2Y.EnumInputOption3 == typeof(InputOption8X4Y_STF_3))
                    {
                        InputOption8X4Y_STF_3 inputOption1 = (InputOption8X4Y_STF_3)inputSettings5X2Y.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    return;
                }
            }
            else if (inputOutputHelper.IOSettings2X0Y_TSMX17_MY_Visible)
            {
                // The null checks list both types before both values, but all four must still be
                // non-null, exactly as in the other guards.
                if (formIOSettings2X0Y_TSMX17_MY.EnumInputOption1 != null && formIOSettings2X0Y_TSMX17_MY.EnumInputOption2 != null && formIOSettings2X0Y_TSMX17_MY.InputOption1 != null && formIOSettings2X0Y_TSMX17_MY.InputOption2 != null)
                {
                    if (formIOSettings2X0Y_TSMX17_MY.EnumInputOption1 == typeof(InputOption2X0Y_TSMX17_MY_3))
                    {
                        InputOption2X0Y_TSMX17_MY_3 inputOption1 = (InputOption2X0Y_TSMX17_MY_3)formIOSettings2X0Y_TSMX17_MY.InputOption1;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    return;
                }
            }
            else if (inputOutputHelper.IOSettings3X0Y_TSMX24_MY_Visible)
            {
                if (formIOSettings3X0Y_TSMX24_MY.EnumInputOption1 != null && formIOSettings3X0Y_TSMX24_MY.EnumInputOption2 != null && formIOSettings3X0Y_TSMX24_MY.InputOption1 != null && formIOSettings3X0Y_TSMX24_MY.InputOption2 != null)
                {
                    // The TSMX24 form is matched against InputOption2X0Y_TSMX17_MY_3, the same
                    // enum type used by the TSMX17 form above.
                    if (formIOSettings3X0Y_TSMX24_MY.EnumInputOption1 == typeof(InputOption2X0Y_TSMX17_MY_3))
                    {
                        InputOption2X0Y_TSMX17_MY_3 inputOption1 = (InputOption2X0Y_TSMX17_MY_3)formIOSettings3X0Y_TSMX24_MY.InputOption1;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    return;
                }
            }
            else if (inputOutputHelper.IOSettings5X3Y_STF4AxisVisible)
            {
                // The 4-axis STF forms, this one and the 3X2Y below, both read slot 3 against the
                // 8X4Y STF enums.
                if (inputSettings5X3Y.EnumInputOption3 != null && inputSettings5X3Y.InputOption3 != null && inputSettings5X3Y.EnumInputOption4 != null && inputSettings5X3Y.InputOption4 != null)
                {
                    if (inputSettings5X3Y.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
                    {
                        InputOption8X4Y_STF_3_WithDL40 inputOption1 = (InputOption8X4Y_STF_3_WithDL40)inputSettings5X3Y.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else if(inputSettings5X3Y.EnumInputOption3 == typeof(InputOption8X4Y_STF_3))
                    {
                        InputOption8X4Y_STF_3 inputOption1 = (InputOption8X4Y_STF_3)inputSettings5X3Y.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    return;
                }

            }
            else if (inputOutputHelper.IOSettings3X2Y_STF4AxisVisible)
            {
                // Last branch of the chain. If no flag matched, the method ends having written at
                // most what the 2X1Y check stored.
                if (inputSettings3X2Y.EnumInputOption3 != null && inputSettings3X2Y.InputOption3 != null && inputSettings3X2Y.EnumInputOption4 != null && inputSettings3X2Y.InputOption4 != null)
                {
                    if (inputSettings3X2Y.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
                    {
                        InputOption8X4Y_STF_3_WithDL40 inputOption1 = (InputOption8X4Y_STF_3_WithDL40)inputSettings3X2Y.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                    else if (inputSettings3X2Y.EnumInputOption3 == typeof(InputOption8X4Y_STF_3))
                    {
                        InputOption8X4Y_STF_3 inputOption1 = (InputOption8X4Y_STF_3)inputSettings3X2Y.InputOption3;
                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                    }
                }
                else
                {
                    return;
                }
            }

        }
    }
}
