/*
 * Tests the servo IO panels 3X1Y, 4X2Y, 4X2Y CSM, 4X3Y and 5X3Y, including the TXM34 variant of
 * model 205. Open sets the firmware flags, mode and auto-run option, then applies the model twice.
 * The theory then derives the expected list types for inputs 1 to 3 from those settings. It makes
 * three passes choosing the last, first and middle member of every list. Each pass runs Bind,
 * Build, a separate limit build, a Build failure check as each slot is cleared, and a Display that
 * must restore every choice.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ELLATRO.SSQuickTuner.AppMain;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using Xunit;

namespace SSQuickTuner.Tests
{
    /// <summary>
    /// Servo IO panels 3X1Y, 4X2Y, 4X2Y CSM, 4X3Y, 5X3Y: Bind lists, Build and Display round trips.
    /// </summary>
    public class IOLayoutServoTests
    {
        /// <summary>
        /// Fixed order of the twelve slot properties: inputs 1 to 8, then outputs 1 to 4.
        /// </summary>
        private static readonly string[] Slots =
        {
            "InputOption1", "InputOption2", "InputOption3", "InputOption4", "InputOption5", "InputOption6", "InputOption7", "InputOption8",
            "OutputOption1", "OutputOption2", "OutputOption3", "OutputOption4"
        };

        private static FormDriver Open(int modelNo, int sharedNo, WorkModeForAll mode, bool autoQ, bool is103A, bool is105A)
        {
            AppSettings.IsLaterThan103AForSSMOr102XForSS = is103A;
            AppSettings.IsLaterThan105A = is105A;
            var driver = new FormDriver();
            driver.Form.WorkMode = mode;
            driver.Field<BaudRateControl>("baudRateControl").AutoExecuteQProgram = autoQ;
            // A TXM34 row comes from the plain model of the same number, so Bind has to clear inputs 1 and 2.
            Assert.True((bool)driver.Call("SetDriveModelNo", modelNo, 1, true));
            // With sharedNo 1 this repeats the first call; otherwise it switches to the shared
            // variant from the plain model already applied.
            Assert.True((bool)driver.Call("SetDriveModelNo", modelNo, sharedNo, true));
            return driver;
        }

        /// <summary>
        /// Only the CSM layout puts an underscore before "IOConfiguration", so "4X2Y" maps to
        /// Build4X2YIOConfigurationToOtherConfigDataInfo.
        /// </summary>
        private static string BuildName(string layout)
        {
            return layout == "4X2Y_CSM" ? "Build4X2Y_CSM_IOConfigurationToOtherConfigDataInfo" : "Build" + layout + "IOConfigurationToOtherConfigDataInfo";
        }

        private static Type TypeAt(IOSettingsControl panel, string slot)
        {
            return (Type)typeof(IOSettingsControl).GetProperty("Enum" + slot).GetValue(panel);
        }

        private static Enum ValueAt(IOSettingsControl panel, string slot)
        {
            return (Enum)typeof(IOSettingsControl).GetProperty(slot).GetValue(panel);
        }

        private static void SetValue(IOSettingsControl panel, string slot, Enum value)
        {
            typeof(IOSettingsControl).GetProperty(slot).SetValue(panel, value);
        }

        private static void AssertChoices(IOSettingsControl panel, Dictionary<string, Enum> choices)
        {
            foreach (var choice in choices)
            {
                Assert.Equal(choice.Value, ValueAt(panel, choice.Key));
            }
        }

        /// <summary>
        /// Each row gives the model, shared number, layout, mode, the auto-run, 103A and 105A
        /// flags, and the expected input 1 type. A null type marks the TXM34 row, where inputs 1
        /// and 2 have no list.
        /// </summary>
        [Theory]
        [InlineData(201, 1, "3X1Y", WorkModeForAll.SCL, false, false, true, typeof(InputOption3X1Y_1_105A))]
        [InlineData(202, 1, "4X2Y", WorkModeForAll.Velocity, false, false, false, typeof(InputOption4X2Y_1))]
        [InlineData(202, 1, "4X2Y", WorkModeForAll.Position, false, true, false, typeof(InputOption4X2Y_1_103AForSSMOr102XForSS))]
        [InlineData(202, 1, "4X2Y", WorkModeForAll.Torque, false, true, true, typeof(InputOption4X2Y_1_105A))]
        [InlineData(203, 1, "4X2Y_CSM", WorkModeForAll.Velocity, false, true, true, typeof(InputOption4X2Y_CSM_1))]
        [InlineData(204, 1, "4X3Y", WorkModeForAll.SCL, true, true, false, typeof(InputOption4X3Y_1_103AForSSMOr102XForSS))]
        [InlineData(205, 1, "5X3Y", WorkModeForAll.SCL, false, false, true, typeof(InputOption5X3Y_1_105A))]
        [InlineData(205, 2, "5X3Y", WorkModeForAll.Velocity, false, true, true, null)]
        public void EveryChoiceSurvivesRefreshBuildAndDisplay(int modelNo, int sharedNo, string layout, WorkModeForAll mode, bool autoQ, bool is103A, bool is105A, Type limitType)
        {
            using (var driver = Open(modelNo, sharedNo, mode, autoQ, is103A, is105A))
            {
                var panel = driver.Field<IOSettingsControl>("formIOSettings" + layout);
                // Checks every IOSettingsControl field on the form, not only the children of one
                // group box, and only the panel under test may be visible.
                foreach (FieldInfo field in typeof(MainForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    if (field.FieldType == typeof(IOSettingsControl))
                    {
                        Assert.Equal(field.GetValue(driver.Form) == panel, ((IOSettingsControl)field.GetValue(driver.Form)).Visible);
                    }
                }

                // Limit list follows the firmware (105A first); TXM34 hides inputs 1, 2 and keeps the limit on input 4.
                bool txm34 = limitType == null;
                Assert.Equal(limitType, panel.EnumInputOption1);
                // 105A takes precedence over 103A. For example, the 4X2Y Torque row has both flags
                // set and expects InputOption3X1Y_2_105A.
                Type limit2Type = is105A ? typeof(InputOption3X1Y_2_105A) : is103A ? typeof(InputOption3X1Y_2_103AForSSMOr102XForSS) : typeof(InputOption3X1Y_2);
                Assert.Equal(txm34 ? null : layout == "4X2Y_CSM" ? typeof(InputOption4X2Y_CSM_2) : limit2Type, panel.EnumInputOption2);
                string limitSlot = txm34 ? "InputOption4" : "InputOption1";
                if (txm34)
                {
                    Assert.Equal(typeof(InputOption5X3YTXM34Series_4), panel.EnumInputOption4);
                }
                // Velocity mode always gets the velocity list. SCL gets the SCL list only without
                // auto-run and otherwise falls back to the plain list, as in the 4X3Y SCL row with
                // autoQ set.
                Type servoType = mode == WorkModeForAll.Velocity ? typeof(InputOption3X1Y_3ForVelocityMode)
                    : mode == WorkModeForAll.SCL && !autoQ ? typeof(InputOption3X1Y_3ForSCLMode) : typeof(InputOption3X1Y_3);
                Assert.Equal(servoType, panel.EnumInputOption3);

                // Pick the last member of every list, then the first, then the middle one: special choices
                // (NotUsedServoOff, ChangeSpeedTo, firmware-only limits) and plain ones all have to come back.
                for (int pass = 0; pass < 3; pass++)
                {
                    var choices = new Dictionary<string, Enum>();
                    foreach (string slot in Slots)
                    {
                        Type type = TypeAt(panel, slot);
                        if (type != null)
                        {
                            Array values = Enum.GetValues(type);
                            // Position per pass: the last member, then the first, then Length / 2.
                            // For a five-member list that is index 4, then 0, then 2.
                            choices[slot] = (Enum)values.GetValue(pass == 0 ? values.Length - 1 : pass == 1 ? 0 : values.Length / 2);
                            SetValue(panel, slot, choices[slot]);
                        }
                    }
                    if (!txm34)
                    {
                        // Input 2 is set to the member with the same numeric value as input 1, so
                        // both limit inputs agree for the DEFINE_LIMITS check.
                        choices["InputOption2"] = (Enum)Enum.ToObject(panel.EnumInputOption2, Convert.ToInt32(choices["InputOption1"]));
                        SetValue(panel, "InputOption2", choices["InputOption2"]);
                    }

                    driver.Call("BindIoSettingsByVisibleLayout");
                    AssertChoices(panel, choices);

                    var config = new OtherConfigDataInfo(false);
                    var args = new object[] { config };
                    Assert.True((bool)driver.Call(BuildName(layout), args));
                    // DEFINE_LIMITS is expected to equal the numeric value of the limit slot,
                    // which is input 4 on TXM34 and input 1 otherwise.
                    Assert.Equal(Convert.ToInt32(choices[limitSlot]), config.DEFINE_LIMITS.Value);
                    // The CSM layout is left out of the cross-check against
                    // BuildDefineLimitToOtherConfigDataInfo.
                    if (layout != "4X2Y_CSM")
                    {
                        var limitOnly = new OtherConfigDataInfo(false);
                        driver.Form.BuildDefineLimitToOtherConfigDataInfo(ref limitOnly);
                        Assert.Equal(config.DEFINE_LIMITS.Value, limitOnly.DEFINE_LIMITS.Value);
                    }

                    // Slots are cleared one after another and stay cleared, and Build must fail
                    // after each one.
                    foreach (string slot in choices.Keys)
                    {
                        SetValue(panel, slot, null);
                        Assert.False((bool)driver.Call(BuildName(layout), new object[] { new OtherConfigDataInfo(false) }));
                        if (slot == limitSlot)
                        {
                            // Seeds DEFINE_LIMITS with 9 so the assert can show the limit build
                            // leaves the field untouched once the limit slot is empty.
                            var noLimit = new OtherConfigDataInfo(false);
                            noLimit.DEFINE_LIMITS.Value = 9;
                            driver.Form.BuildDefineLimitToOtherConfigDataInfo(ref noLimit);
                            Assert.Equal(9, noLimit.DEFINE_LIMITS.Value);
                        }
                    }
                    // Display uses the config built before the slots were cleared, so every choice
                    // must come back from the config alone.
                    driver.Call("DisplayInputOption" + layout, config);
                    driver.Call("DisplayOutputOption" + layout, config);
                    AssertChoices(panel, choices);
                }
            }
        }

        [Fact]
        public void BuildReturnsFalseWhilePanelListsAreEmpty()
        {
            using (var driver = new FormDriver())
            {
                foreach (string layout in new[] { "3X1Y", "4X2Y", "4X2Y_CSM", "4X3Y", "5X3Y" })
                {
                    // A null input 3 list shows the panel was never set up. Build must then return
                    // false rather than build partial data.
                    Assert.Null(driver.Field<IOSettingsControl>("formIOSettings" + layout).EnumInputOption3);
                    Assert.False((bool)driver.Call(BuildName(layout), new object[] { new OtherConfigDataInfo(false) }));
                }
            }
        }
    }
}
