/*
 * Tests the four SS IO panel layouts, models 301 to 304, on a form driven through FormDriver. Each
 * test sets the static firmware flags, the work mode and the auto-run option before
 * SetDriveModelNo, because the later asserts show the panel's option lists are picked from them at
 * that point. The tests then fill panel slots by reflection, call Bind, build an
 * OtherConfigDataInfo, and check the config fields. Some tests then clear the slots and call the
 * Display methods to show that the config alone restores every choice. Static AppSettings values
 * are shared across tests, so each test resets those it depends on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using Xunit;

namespace SSQuickTuner.Tests
{
    /// <summary>Layouts 6X3Y, 8X4Y, 6X2Y SS, 8X4Y SS (models 301-304).</summary>
    public class IOLayoutSSTests
    {
        /// <summary>
        /// Opens a form with one layout chosen: the firmware flags, work mode and
        /// AutoExecuteQProgram are all set first, and the model is applied last with shared number
        /// 1.
        /// </summary>
        static FormDriver Open(int model, WorkModeForAll mode, bool autoQ = false, bool fw103 = false, bool fw105 = false)
        {
            // These flags are static and outlive a test, so both are written on every call rather
            // than inherited from an earlier test.
            AppSettings.IsLaterThan103AForSSMOr102XForSS = fw103;
            AppSettings.IsLaterThan105A = fw105;
            var driver = new FormDriver();
            driver.Form.WorkMode = mode;
            driver.Field<BaudRateControl>("baudRateControl").AutoExecuteQProgram = autoQ;
            driver.Call("SetDriveModelNo", model, 1, true);
            return driver;
        }

        /// <summary>
        /// Maps a flat slot index to a panel property name: indexes 0 to 7 are inputs 1 to 8 and 8
        /// to 11 are outputs 1 to 4, so Slot(9) gives "OutputOption2".
        /// </summary>
        static string Slot(int i)
        {
            return i < 8 ? "InputOption" + (i + 1) : "OutputOption" + (i - 7);
        }

        /// <summary>
        /// Reads the panel's EnumXxx property, the enum type behind a slot's list; null means the
        /// current layout does not use that slot.
        /// </summary>
        static Type TypeAt(IOSettingsControl p, int i)
        {
            return (Type)typeof(IOSettingsControl).GetProperty("Enum" + Slot(i)).GetValue(p);
        }

        /// <summary>
        /// Chooses the member at position index in Enum.GetValues for every slot that has a list.
        /// The index is a position in that array, not the enum's numeric value.
        /// </summary>
        static void SelectAll(IOSettingsControl p, int index)
        {
            for (int i = 0; i < 12; i++)
                if (TypeAt(p, i) != null)
                    typeof(IOSettingsControl).GetProperty(Slot(i)).SetValue(p, Enum.GetValues(TypeAt(p, i)).GetValue(index));
        }

        /// <summary>
        /// The object array is kept so the config that the Build method fills in can be read back
        /// from args[0]; Build must also return true.
        /// </summary>
        static OtherConfigDataInfo Build(FormDriver driver, string layout)
        {
            var args = new object[] { new OtherConfigDataInfo(false) };
            Assert.True((bool)driver.Call("Build" + layout + "IOConfigurationToOtherConfigDataInfo", args));
            return (OtherConfigDataInfo)args[0];
        }

        /// <summary>
        /// Each row holds the model, the panel field name, the suffix for Build and
        /// DisplayOutputOption, the suffix for DisplayInputOption, and the expected list types for
        /// slots 2 to 11. For example, row 301 expects no list on inputs 5 and 6 and none on output
        /// 4.
        /// </summary>
        public static IEnumerable<object[]> Layouts()
        {
            yield return new object[] { 301, "ioSettings6X3Y", "6X3Y", "6X3Y_3478", new[] {
                typeof(InputOption6X3Y_3), typeof(InputOption6X3Y_4), null, null, typeof(InputOption6X3Y_7), typeof(InputOption6X3Y_8),
                typeof(OutputOption6X3Y_1), typeof(OutputOption6X3Y_2), typeof(OutputOption6X3Y_3), null } };
            yield return new object[] { 302, "formIOSettings8X4Y", "8X4Y", "8X4Y", new[] {
                typeof(InputOption6X3Y_3), typeof(InputOption6X3Y_4), null, null, typeof(InputOption8X4Y_7), typeof(InputOption8X4Y_7),
                typeof(OutputOption8X4Y_1), typeof(OutputOption8X4Y_2), typeof(OutputOption8X4Y_3), typeof(OutputOption8X4Y_3) } };
            yield return new object[] { 303, "formIOSettings6X2Y_SS", "6X2Y_SS", "6X2Y_SS", new[] {
                typeof(InputOption6X2Y_SS_3), typeof(InputOption6X2Y_SS_3), typeof(InputOption8X4Y_SS_5), typeof(InputOption6X3Y_4), null, null,
                typeof(OutputOption8X4Y_1), typeof(OutputOption8X4Y_2), null, null } };
            yield return new object[] { 304, "formIOSettings8X4Y_SS", "8X4Y_SS", "8X4Y_SS", new[] {
                typeof(InputOption8X4Y_SS_3), typeof(InputOption8X4Y_SS_3), typeof(InputOption8X4Y_SS_5), typeof(InputOption6X3Y_4), null, null,
                typeof(OutputOption8X4Y_1), typeof(OutputOption8X4Y_2), typeof(OutputOption8X4Y_3), typeof(OutputOption8X4Y_3) } };
        }

        /// <summary>
        /// Round trip in Position mode: the second member of every list is picked, then the test
        /// calls Bind and Build. It clears inputs 3 to 8 and all outputs, calls Display, and
        /// expects every populated slot to hold the second member again.
        /// </summary>
        [Theory]
        [MemberData(nameof(Layouts))]
        public void LayoutShowsAloneAndChoicesSurviveRefreshAndDisplay(int model, string panelName, string layout, string input, Type[] types)
        {
            using (var driver = Open(model, WorkModeForAll.Position))
            {
                var panel = driver.Field<IOSettingsControl>(panelName);
                // Only the IOSettingsControl children of mainGroupBox are checked, and exactly the
                // panel under test must be visible.
                foreach (Control c in driver.Field<Control>("mainGroupBox").Controls)
                    if (c is IOSettingsControl)
                        Assert.Equal(c == panel, c.Visible);
                // With both firmware flags off, inputs 1 and 2 use the 6X3Y limit lists in all
                // four layouts, so they are checked outside the table.
                Assert.Equal(typeof(InputOption6X3Y_1), panel.EnumInputOption1);
                Assert.Equal(typeof(InputOption6X3Y_2), panel.EnumInputOption2);
                // Starts at slot 2 because inputs 1 and 2 are checked above, which shifts the
                // table index by two.
                for (int i = 2; i < 12; i++)
                    Assert.Equal(types[i - 2], TypeAt(panel, i));
                SelectAll(panel, 1);
                driver.Call("BindIoSettingsByVisibleLayout");
                var config = Build(driver, layout);
                // Picking the second member of the limit lists is expected to build DEFINE_LIMITS
                // as 2.
                Assert.Equal(2, config.DEFINE_LIMITS.Value);
                // Only slots 2 to 11 are cleared, so inputs 1 and 2 keep the values set before
                // Build.
                for (int i = 2; i < 12; i++)
                    typeof(IOSettingsControl).GetProperty(Slot(i)).SetValue(panel, null);
                // The input Display suffix can differ from the layout suffix, as "6X3Y_3478" does
                // for model 301.
                driver.Call("DisplayInputOption" + input, config);
                driver.Call("DisplayOutputOption" + layout, config);
                for (int i = 0; i < 12; i++)
                    if (TypeAt(panel, i) != null)
                        Assert.Equal(Enum.GetValues(TypeAt(panel, i)).GetValue(1), typeof(IOSettingsControl).GetProperty(Slot(i)).GetValue(panel));
            }
        }

        /// <summary>
        /// The input 7 and 8 limit list of model 302 depends on the firmware flags. When both flags
        /// are set, the 105A list is used.
        /// </summary>
        [Theory]
        [InlineData(false, false, typeof(InputOption8X4Y_7))]
        [InlineData(true, false, typeof(InputOption8X4Y_7_103AForSSMOr102XForSS))]
        [InlineData(true, true, typeof(InputOption8X4Y_7_105A))]
        public void LimitListFollowsFirmware(bool fw103, bool fw105, Type limit)
        {
            using (var driver = Open(302, WorkModeForAll.Position, false, fw103, fw105))
            {
                var panel = driver.Field<IOSettingsControl>("formIOSettings8X4Y");
                Assert.Equal(limit, panel.EnumInputOption7);
                Assert.Equal(limit, panel.EnumInputOption8);
                SelectAll(panel, 0);
                driver.Call("BindIoSettingsByVisibleLayout");
                // After the first member of each list is chosen and Bind is called, input 8 is
                // expected to hold the member with numeric value 1, and the built DEFINE_LIMITS is
                // 1.
                Assert.Equal(Enum.ToObject(limit, 1), panel.InputOption8);
                Assert.Equal(1, Build(driver, "8X4Y").DEFINE_LIMITS.Value);
            }
        }

        /// <summary>
        /// Each row gives the mode, the auto-run flag, the expected input 3 list, the chosen
        /// numeric value, and the expected SERVO_ENABLE, OPERATION_MODE and TwoSpeeds_YN. For
        /// example, SCL without auto-run and value 4 should give 3, 5 and false. Velocity with
        /// value 4 should give 3, 0 and true.
        /// </summary>
        [Theory]
        [InlineData(WorkModeForAll.SCL, false, typeof(InputOption6X3Y_3ForSCLMode), 4, 3, 5, false)]
        [InlineData(WorkModeForAll.SCL, false, typeof(InputOption6X3Y_3ForSCLMode), 3, 3, 0, false)]
        [InlineData(WorkModeForAll.SCL, true, typeof(InputOption6X3Y_3), 2, 2, 0, false)]
        [InlineData(WorkModeForAll.Velocity, false, typeof(InputOption6X3Y_3ForVelocityMode), 4, 3, 0, true)]
        [InlineData(WorkModeForAll.Velocity, false, typeof(InputOption6X3Y_3ForVelocityMode), 3, 3, 0, false)]
        [InlineData(WorkModeForAll.Torque, false, typeof(InputOption6X3Y_3), 1, 1, 0, false)]
        public void ServoEnable6X3YFollowsWorkMode(WorkModeForAll mode, bool autoQ, Type list, int choice, int servoEnable, int operationMode, bool twoSpeeds)
        {
            using (var driver = Open(301, mode, autoQ))
            {
                var panel = driver.Field<IOSettingsControl>("ioSettings6X3Y");
                Assert.Equal(list, panel.EnumInputOption3);
                // The other slots are filled first so that Build succeeds and only input 3 varies
                // between rows.
                SelectAll(panel, 0);
                panel.InputOption3 = (Enum)Enum.ToObject(list, choice);
                driver.Call("BindIoSettingsByVisibleLayout");
                // Bind rebuilds the lists, so this confirms the mode-specific value is kept.
                Assert.Equal(Enum.ToObject(list, choice), panel.InputOption3);
                var config = Build(driver, "6X3Y");
                Assert.Equal(servoEnable, config.SERVO_ENABLE.Value);
                Assert.Equal(operationMode, config.OPERATION_MODE.Value);
                Assert.Equal(twoSpeeds, config.TwoSpeeds_YN);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TachOut6X3YSurvivesARefreshAndColoursFollowDataSyn(bool dataSyn)
        {
            // Sets output 3 to TachOut with option TachOut4, stores motion outputs 7, 4 and 7 in
            // the current axis data, and then checks the Bind colours and the built fields.
            using (var driver = Open(301, WorkModeForAll.Position))
            {
                try
                {
                    var panel = driver.Field<IOSettingsControl>("ioSettings6X3Y");
                    SelectAll(panel, 0);
                    panel.OutputOption1 = OutputOption6X3Y_1.ClosedWhenInStaticPositionError;
                    panel.OutputOption2 = OutputOption6X3Y_2.OpenWhenInDynamicPositionError;
                    panel.OutputOption3 = OutputOption6X3Y_3.TachOut;
                    panel.TachOutOption3 = TachOutOption.TachOut4;
                    AppSettings.DataSyn = dataSyn;
                    AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value = 7;
                    AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value = 4;
                    AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value = 7;
                    driver.Call("BindIoSettingsByVisibleLayout");
                    Assert.Equal(OutputOption6X3Y_3.TachOut, panel.OutputOption3);
                    // All three tach option boxes are expected to show TachOut4 after Bind, not
                    // only box 3.
                    Assert.All(new[] { panel.TachOutOption1, panel.TachOutOption2, panel.TachOutOption3 }, t => Assert.Equal(TachOutOption.TachOut4, t));
                    // With DataSyn on, boxes 1 and 3 are expected in DataSynOK and box 2 in
                    // DataChanged against the stored 7, 4, 7; with it off all three are white.
                    var ok = dataSyn ? AppSettings.DataSynOK : Color.White;
                    Assert.Equal(ok, panel.ITachOut1BackColor.BackColor);
                    Assert.Equal(dataSyn ? AppSettings.DataChanged : Color.White, panel.ITachOut2BackColor.BackColor);
                    Assert.Equal(ok, panel.ITachOut3BackColor.BackColor);
                    var config = Build(driver, "6X3Y");
                    // The expected order is ALARM_OUTPUT, MOTION_OUTPUT1, BRAKE_OUTPUT,
                    // MOTION_OUTPUT2, MOTION_OUTPUT3, so MOTION_OUTPUT2 is built as 10 for the
                    // TachOut choice.
                    Assert.Equal(new[] { 3, 2, 3, 10, 7 }, new[] { config.ALARM_OUTPUT.Value, config.MOTION_OUTPUT1.Value,
                        config.BRAKE_OUTPUT.Value, config.MOTION_OUTPUT2.Value, config.MOTION_OUTPUT3.Value });
                }
                finally
                {
                    // DataSyn and CurrentAxisUIData are static, so they are reset even if an
                    // assert fails, to keep later tests unaffected.
                    AppSettings.DataSyn = false;
                    AppSettings.CurrentAxisUIData = new OtherConfigDataInfo(false);
                }
            }
        }

        /// <summary>
        /// Without SetDriveModelNo the panels have no lists, and every SS Build method must return
        /// false.
        /// </summary>
        [Fact]
        public void BuildFailsOnPanelsWithEmptyLists()
        {
            using (var driver = new FormDriver())
            {
                // Layouts() is reused only for the layout suffix at index 2.
                foreach (var layout in Layouts())
                    Assert.False((bool)driver.Call("Build" + layout[2] + "IOConfigurationToOtherConfigDataInfo", new OtherConfigDataInfo(false)));
            }
        }
    }
}
