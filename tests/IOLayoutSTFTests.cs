/*
 * Tests the STF IO layouts from a table of cases. Each case runs one round trip: set the model,
 * fill the slots, Build, check named config fields and the separately built DEFINE_LIMITS, clear
 * the slots, Display, then Bind. Slot choices and expected fields are flat arrays of name and
 * value pairs. Set and Check walk these pairs two at a time through reflection on
 * IOSettingsControl. The STF firmware flags are static and are reset at the start of each run. The
 * CANopen node and bit rate are changed between Build and Display to show the 2X layouts restore
 * them from the config.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using Xunit;
using L3 = ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_STF_3_WithDL40;
using L4 = ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_STF_4_WithDL40;
using Y1 = ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_STF_1;
using Y2 = ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_STF_2;
using B2 = ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_STF4Axis_2;
using E8 = ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop;

namespace SSQuickTuner.Tests
{
    public class IOLayoutSTFTests
    {
        /// <summary>
        /// Packs a case in the order of the theory's parameters. A null fix becomes an empty array,
        /// so the final Check does nothing for that case.
        /// </summary>
        static object[] C(string name, string panel, int model, int shared, WorkModeForAll mode, int limit, object[] choices, object[] fields, object[] fix = null, int flags = 0, bool autoQ = false)
        {
            return new object[] { name, panel, model, shared, mode, limit, choices, fields, fix ?? new object[0], flags, autoQ };
        }

        /// <summary>
        /// Fields per case: the name, whose first word is the layout suffix, the panel field, the
        /// model, the shared number, the work mode and the expected DEFINE_LIMITS. Then come the
        /// slot choices and the expected config fields, both as name and value pairs. Last are the
        /// slots Bind must set, the firmware flag (1 sets the 210O touch-probe flag, 2 the 210Q X7
        /// stop flag) and the auto-run option.
        /// </summary>
        public static IEnumerable<object[]> Cases()
        {
            var ecat = WorkModeForAll.EtherCat;
            var scl = WorkModeForAll.SCL;
            // Both limit inputs set to LimitWhenOpen are expected to build DEFINE_LIMITS as 2, and
            // LimitWhenClosed gives 1.
            yield return C("2X1Y_STF", "ioSettings2X1Y", 101, 1, WorkModeForAll.CANopen, 2,
                new object[] { "I1", InputOption2X1Y_STF_1.LimitWhenOpen, "I2", InputOption2X1Y_STF_2.LimitWhenOpen, "O1", OutputOption2X1Y_STF_1.OpenToReleaseBrake },
                new object[] { "BRAKE_OUTPUT", 2 });
            yield return C("2X2Y_STF4XC", "ioSettings2X2Y", 102, 1, WorkModeForAll.CANopen, 1,
                new object[] { "I1", InputOption2X1Y_STF_1.LimitWhenClosed, "I2", InputOption2X1Y_STF_2.LimitWhenClosed, "O1", OutputOption2X1Y_STF_1.ClosedToReleaseBrake, "O2", OutputOption2X2Y_STF4XC_2.NotUsed },
                new object[] { "BRAKE_OUTPUT", 1, "MOTION_OUTPUT1", 3 });
            yield return C("3X2Y_STF4Axis X7 stop", "inputSettings3X2Y", 103, 1, ecat, 2,
                new object[] { "I3", L3.LimitWhenOpen, "I4", L4.LimitWhenOpen, "I7", InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop.EmgStopWhenOpenWarning, "O1", Y1.OpenWhenMoving, "O2", B2.OpenToReleaseBrake },
                new object[] { "EMERGENCY_STOP", 6, "STF_TOUCHPROBE", 3, "MOTION_OUTPUT1", 2 }, null, 2);
            yield return C("3X2Y_STF4Axis probe", "inputSettings3X2Y", 103, 1, ecat, 1,
                new object[] { "I3", L3.LimitWhenClosed, "I4", L4.LimitWhenClosed, "I7", InputOption8X4Y_STF_7ForEtherCAT_LaterThan210O.TouchProb2, "O1", Y1.ClosedOnFault, "O2", B2.ClosedToReleaseBrake },
                new object[] { "STF_TOUCHPROBE", 2, "ALARM_OUTPUT", 1 }, null, 1);
            yield return C("3X2Y_STF4Axis R auto-run", "inputSettings3X2Y", 103, 3, scl, 2,
                new object[] { "I3", L3.LimitWhenOpen, "I4", L4.LimitWhenOpen, "I5", InputOption8X4Y_STF_5.ServoOnWhenClosed, "O1", Y1.OpenOnFault, "O2", B2.ClosedToReleaseBrake },
                new object[] { "SERVO_ENABLE", 2, "OPERATION_MODE", 7, "ALARM_OUTPUT", 2 }, null, 0, true);
            // Here fix expects Bind to set input 7 to TouchProb even though the case never sets
            // it.
            yield return C("3X2Y_STF4Axis old", "inputSettings3X2Y", 103, 1, ecat, 3,
                new object[] { "I3", L3.NotUsed, "I4", L4.NotUsed, "O1", Y1.ClosedWhenMoving, "O2", B2.NotUsed },
                new object[] { "MOTION_OUTPUT1", 1 },
                new object[] { "I7", InputOption8X4Y_STF_7ForEtherCAT.TouchProb });
            yield return C("5X2Y_STF no USB", "inputSettings5X2Y", 104, 1, ecat, 1,
                new object[] { "I3", L3.LimitWhenClosed, "I4", L4.LimitWhenClosed, "I5", InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenOpen, "O1", Y1.ClosedWhenMoving, "O2", Y2.OpenWhenMoving },
                new object[] { "EMERGENCY_STOP_MI", 2, "CONTROL_MODE", 21, "MOTION_OUTPUT2", 2 },
                new object[] { "I7", InputOption8X4Y_STF_7ForEtherCAT.TouchProb, "I8", InputOption8X4Y_STF_8ForEtherCAT.TouchProb });
            yield return C("5X2Y_STF USB", "inputSettings5X2Y", 104, 2, ecat, 2,
                new object[] { "I3", L3.LimitWhenOpen, "I4", L4.LimitWhenOpen, "I8", E8.EmgStopWhenClosedNoAlarm, "O1", Y1.OpenOnFault, "O2", Y2.ClosedToReleaseBrake },
                new object[] { "EMERGENCY_STOP", 7, "ALARM_OUTPUT", 2 },
                new object[] { "I5", InputOption8X4Y_STF_5_ForEtherCAT.NotUsed });
            yield return C("5X2Y_STF SCL", "inputSettings5X2Y", 104, 2, scl, 2,
                new object[] { "I3", InputOption8X4Y_STF_3.LimitWhenOpen, "I4", InputOption8X4Y_STF_4.LimitWhenOpen, "I5", InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff, "O1", Y1.NotUsed, "O2", Y2.ClosedWhenMoving },
                new object[] { "SERVO_ENABLE", 3, "OPERATION_MODE", 5 });
            yield return C("5X3Y_STF4Axis", "inputSettings5X3Y", 105, 1, ecat, 2,
                new object[] { "I3", L3.LimitWhenOpen, "I4", L4.LimitWhenOpen, "I8", E8.EmgStopWhenClosedWarning, "O1", Y1.OpenOnFault, "O2", B2.OpenToReleaseBrake, "O3", OutputOption8X4Y_STF_3.OpenWhenMoving },
                new object[] { "EMERGENCY_STOP", 5, "BRAKE_OUTPUT", 2, "MOTION_OUTPUT3", 2 });
            yield return C("5X3Y_STF4Axis Torque", "inputSettings5X3Y", 105, 1, WorkModeForAll.Torque, 1,
                new object[] { "I3", InputOption8X4Y_STF_3.LimitWhenClosed, "I4", InputOption8X4Y_STF_4.LimitWhenClosed, "I7", InputOption8X4Y_STF_7.NotUsed, "I8", InputOption8X4Y_STF_8.NotUsed, "O1", Y1.ClosedWhenMoving, "O2", B2.ClosedToReleaseBrake, "O3", OutputOption8X4Y_STF_3.ClosedWhenMoving },
                new object[] { "MOTION_OUTPUT1", 1, "BRAKE_OUTPUT", 1, "MOTION_OUTPUT3", 1 });
            yield return C("8X4Y_STF", "ioSettings8X4Y_STF", 106, 1, scl, 1,
                new object[] { "I3", InputOption8X4Y_STF_3.LimitWhenClosed, "I4", InputOption8X4Y_STF_4.LimitWhenClosed, "I5", InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen, "O1", Y1.ClosedOnFault, "O2", Y2.ClosedWhenMoving, "O3", OutputOption8X4Y_STF_3.ClosedWhenMoving, "O4", OutputOption8X4Y_STF_4.OpenWhenMoving },
                new object[] { "SERVO_ENABLE", 1, "OPERATION_MODE", 2, "MOTION_OUTPUT2", 1, "MOTION_OUTPUT4", 2 },
                new object[] { "I1", InputOption8X4Y_STF_1.NotUsed, "I2", InputOption8X4Y_STF_2.NotUsed, "I6", InputOption8X4Y_STF_6.NotUsed });
            // The expected limit is 0 because this layout sets no limit inputs.
            yield return C("3X1Y_STF_6X_SX", "formIOSettings3X1Y_STF_6X_SX", 107, 1, scl, 0,
                new object[] { "I5", InputOption8X4Y_STF_5.ServoOnWhenOpen, "O1", Y1.OpenWhenMoving },
                new object[] { "SERVO_ENABLE", 1, "OPERATION_MODE", 7, "MOTION_OUTPUT1", 2 }, null, 0, true);
        }

        /// <summary>
        /// Turns "I3" into "InputOption3" and "O2" into "OutputOption2". It reads only the second
        /// character, so slot numbers must be a single digit.
        /// </summary>
        static string Slot(object name)
        {
            return (((string)name)[0] == 'I' ? "InputOption" : "OutputOption") + ((string)name)[1];
        }

        /// <summary>
        /// Walks the pairs two at a time. When clear is true it writes null to each listed slot and
        /// ignores the stored value.
        /// </summary>
        static void Set(IOSettingsControl panel, object[] slots, bool clear)
        {
            for (int i = 0; i < slots.Length; i += 2)
            {
                typeof(IOSettingsControl).GetProperty(Slot(slots[i])).SetValue(panel, clear ? null : slots[i + 1]);
            }
        }

        /// <summary>
        /// Uses the same pair walk as Set and expects each slot to hold exactly the listed value,
        /// including its enum type.
        /// </summary>
        static void Check(IOSettingsControl panel, object[] slots)
        {
            for (int i = 0; i < slots.Length; i += 2)
            {
                Assert.Equal(slots[i + 1], typeof(IOSettingsControl).GetProperty(Slot(slots[i])).GetValue(panel));
            }
        }

        [Theory]
        [MemberData(nameof(Cases), DisableDiscoveryEnumeration = true)]
        public void ChoicesSurviveTheConfigurationAndARefresh(string name, string panelName, int model, int shared, WorkModeForAll mode, int limit, object[] choices, object[] fields, object[] fix, int flags, bool autoQ)
        {
            // Only one firmware flag is on per case, chosen by flags. The STF2X flags are always
            // cleared so an earlier test cannot leak into this one.
            AppSettings.Is_STF4X_LaterThan210O_TP = flags == 1;
            AppSettings.Is_STF4X_LaterThan210Q_Support_X7EmgStop = flags == 2;
            AppSettings.Is_STF2X_LaterThan220f_TP = AppSettings.Is_STF2X_LaterThan210G_Support_X7EmgStop = false;
            string layout = name.Split(' ')[0];
            using (var driver = new FormDriver())
            {
                driver.Form.WorkMode = mode;
                driver.Field<BaudRateControl>("baudRateControl").AutoExecuteQProgram = autoQ;
                driver.Call("SetDriveModelNo", model, shared, true);
                var panel = driver.Field<IOSettingsControl>(panelName);
                int visible = 0;
                // Counts every visible child of mainGroupBox, not only IO panels, and exactly one,
                // the panel under test, may be visible.
                foreach (Control ioSettings in driver.Field<Control>("mainGroupBox").Controls)
                {
                    visible += ioSettings.Visible ? 1 : 0;
                }
                Assert.True(panel.Visible);
                Assert.Equal(1, visible);

                // Node 5 at 250K is set before Build and then changed to node 1 at 1M before
                // Display. This lets the 2X cases prove Display restores both values from the
                // config.
                var can = driver.Field<CANopenControl>("canOpenControlMode");
                can.NodeID = 5;
                can.BitRate = CANopenBitRate.Rate250K;
                Set(panel, choices, false);
                Check(panel, choices);
                var args = new object[] { new OtherConfigDataInfo(true) };
                // STF Build names use "_IO_", as in
                // Build2X1Y_STF_IO_ConfigurationToOtherConfigDataInfo. The filled config comes
                // back through args[0].
                Assert.True((bool)driver.Call("Build" + layout + "_IO_ConfigurationToOtherConfigDataInfo", args));
                var config = (OtherConfigDataInfo)args[0];
                for (int i = 0; i < fields.Length; i += 2)
                {
                    // Each named field is a ConfigParameterInfo property, and its Value is
                    // compared with the expected number.
                    Assert.Equal(fields[i + 1], ((ConfigParameterInfo)typeof(OtherConfigDataInfo).GetProperty((string)fields[i]).GetValue(config)).Value);
                }
                var limits = new object[] { new OtherConfigDataInfo(true) };
                // DEFINE_LIMITS is checked from this separate limit build, not from the layout
                // Build.
                driver.Call("BuildDefineLimitToOtherConfigDataInfo", limits);
                Assert.Equal(limit, ((OtherConfigDataInfo)limits[0]).DEFINE_LIMITS.Value);

                Set(panel, choices, true);
                can.NodeID = 1;
                can.BitRate = CANopenBitRate.Rate1M;
                // The 5X layouts use a distinct input Display method with the "_34578" suffix, and
                // the others use the plain layout name.
                string suffix = layout.StartsWith("5X") ? "_34578" : "";
                driver.Call("DisplayInputOption" + layout + suffix, config);
                driver.Call("DisplayOutputOption" + layout, config);
                Check(panel, choices);
                if (layout.StartsWith("2X"))
                {
                    Assert.Equal(5, can.NodeID);
                    Assert.Equal(CANopenBitRate.Rate250K, can.BitRate);
                }

                // Bind runs after Display to show a refresh keeps the restored choices. It also
                // sets the fix slots, which are listed without being chosen.
                driver.Call("BindIoSettingsByVisibleLayout");
                Check(panel, choices);
                Check(panel, fix);
            }
        }

        /// <summary>
        /// Uses the same panel with shared number 3 and then shared number 4. Input 7 is disabled
        /// by the first call and must be enabled again, with the plain STF_7 list, by the second.
        /// </summary>
        [Fact]
        public void Input7IsEnabledAgainForAnEthernetDriveAfterAnRDrive()
        {
            using (var driver = new FormDriver())
            {
                var panel = driver.Field<IOSettingsControl>("inputSettings3X2Y");
                driver.Call("SetDriveModelNo", 103, 3, true);
                Assert.False(panel.InputOption7Enabled);
                driver.Call("SetDriveModelNo", 103, 4, true);
                Assert.Equal(typeof(InputOption8X4Y_STF_7), panel.EnumInputOption7);
                Assert.True(panel.InputOption7Enabled);
            }
        }

        [Fact]
        public void BuildFailsOnAPanelWithEmptyLists()
        {
            using (var driver = new FormDriver())
            {
                // A new form with no model has empty lists on this panel, so Build must return
                // false.
                Assert.False((bool)driver.Call("Build5X2Y_STF_IO_ConfigurationToOtherConfigDataInfo", new object[] { new OtherConfigDataInfo(true) }));
            }
        }
    }
}
