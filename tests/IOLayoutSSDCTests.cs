/*
 * Checks, per drive model, work mode and firmware flags, which IO settings panel MainForm shows,
 * which option enum each of its twelve slots uses, and how its Build and Display methods move
 * limit and emergency-stop codes in and out of OtherConfigDataInfo. Open sets the firmware flags,
 * opens a form, sets the work mode and then calls SetDriveModelNo. Name, TypeOf, Get and Set reach
 * a slot's enum type and its value by property name through reflection, so one test can walk every
 * slot of any panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using Xunit;

namespace SSQuickTuner.Tests
{
    public class IOLayoutSSDCTests
    {
        /// <summary>
        /// All four firmware flags take the same value, so a row tests either every newer-firmware
        /// layout or none; FormDriver does not reset them.
        /// </summary>
        private static FormDriver Open(int model, int shared, WorkModeForAll mode, bool firmware)
        {
            AppSettings.IsLaterThan105A = firmware;
            AppSettings.IsLaterThan103AForSSMOr102XForSS = firmware;
            AppSettings.Is_SSDC_EC_Than_110J = firmware;
            AppSettings.Is_SSDC_EC_H_Than_120H = firmware;
            var driver = new FormDriver();
            // The work mode is set before SetDriveModelNo so the layout it picks can depend on it.
            driver.Form.WorkMode = mode;
            driver.Call("SetDriveModelNo", model, shared, true);
            return driver;
        }

        /// <summary>Slot 1-8 are inputs, 9-12 outputs.</summary>
        private static string Name(int slot)
        {
            // For example, slot 3 gives InputOption3 and slot 10 gives OutputOption2.
            return slot <= 8 ? "InputOption" + slot : "OutputOption" + (slot - 8);
        }

        private static Type TypeOf(IOSettingsControl panel, int slot)
        {
            // Reads the slot's EnumInputOptionN or EnumOutputOptionN type, which the rows expect
            // to be null for a slot the layout leaves unused.
            return (Type)typeof(IOSettingsControl).GetProperty("Enum" + Name(slot)).GetValue(panel);
        }

        private static Enum Get(IOSettingsControl panel, int slot)
        {
            return (Enum)typeof(IOSettingsControl).GetProperty(Name(slot)).GetValue(panel);
        }

        private static void Set(IOSettingsControl panel, int slot, Type type, int value)
        {
            // The type is set before the value so the value is converted to the slot's new enum;
            // Enum.ToObject accepts any integer, even one that is not a defined member.
            typeof(IOSettingsControl).GetProperty("Enum" + Name(slot)).SetValue(panel, type);
            typeof(IOSettingsControl).GetProperty(Name(slot)).SetValue(panel, Enum.ToObject(type, value));
        }

        /// <summary>
        /// Rows give model, shared, work mode and firmware, the expected panel, the limit slot and
        /// its type, then one more slot and its type, null meaning unused; model 407 with shared 2
        /// moves the limit to slot 7 and leaves slot 3 unused.
        /// </summary>
        [Theory]
        [InlineData(401, 1, WorkModeForAll.Position, false, "formIOSettings8X4Y_SSDC", 3, typeof(InputOption8X4Y_SSDC_3), 5, typeof(InputOption8X4Y_SS_5))]
        [InlineData(401, 1, WorkModeForAll.EtherCat, true, "formIOSettings8X4Y_SSDC", 3, typeof(InputOption8X4Y_SSDC_3_WithDL40), 8, typeof(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop))]
        [InlineData(401, 1, WorkModeForAll.EtherCat, false, "formIOSettings8X4Y_SSDC", 3, typeof(InputOption8X4Y_SSDC_3), 5, typeof(InputOption8X4Y_SSDC_5_ForEtherCAT))]
        [InlineData(402, 1, WorkModeForAll.EtherCat, true, "formIOSettings8X4Y_SSDC_SimpleIO", 3, typeof(InputOption8X4Y_SSDC_3_WithDL40), 5, null)]
        [InlineData(402, 1, WorkModeForAll.Position, true, "formIOSettings8X4Y_SSDC_SimpleIO", 3, typeof(InputOption8X4Y_SSDC_3), 10, typeof(OutputOption8X4Y_SSDC_2))]
        [InlineData(403, 1, WorkModeForAll.EtherCat, false, "formIOSettings8X4Y_SSDCNano", 3, typeof(InputOption8X4Y_SSDC_3_WithDL40), 7, typeof(InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop))]
        [InlineData(403, 1, WorkModeForAll.Position, false, "formIOSettings8X4Y_SSDCNano", 3, typeof(InputOption8X4Y_SSDC_3_WithDL40), 7, typeof(InputOption8X4Y_SSDC_7))]
        [InlineData(404, 1, WorkModeForAll.Position, false, "formIOSettings4X3Y_SSDC", 1, typeof(InputOption4X3Y_SSDC_1), 4, typeof(InputOption4X3Y_SSDC_4))]
        [InlineData(405, 1, WorkModeForAll.Position, false, "formIOSettings3X1Y_TSMX08", 1, typeof(InputOption3X1Y_1_105A), 3, typeof(InputOption8X4Y_SS_5))]
        [InlineData(406, 1, WorkModeForAll.Position, true, "formIOSettings3X2Y_TSMX08_STD", 1, typeof(InputOption3X1Y_1_105A), 10, typeof(OutputOption8X4Y_SSDC_2))]
        [InlineData(407, 1, WorkModeForAll.EtherCat, false, "formIOSettings8X4Y_TSMX", 3, typeof(InputOption8X4Y_TSMX_3_EC), 7, null)]
        [InlineData(407, 2, WorkModeForAll.EtherCat, false, "formIOSettings8X4Y_TSMX", 7, typeof(InputOption8X4Y_TSMX_7), 3, null)]
        public void ChoicesSurviveARefreshAndTheLimitIsStored(int model, int shared, WorkModeForAll mode, bool firmware, string panelName, int limitSlot, Type limitType, int checkSlot, Type checkType)
        {
            using (var driver = Open(model, shared, mode, firmware))
            {
                var panel = driver.Field<IOSettingsControl>(panelName);
                int shown = 0;
                // Exactly one child of mainGroupBox may be visible, and it must be the expected
                // panel.
                foreach (Control control in driver.Field<Control>("mainGroupBox").Controls)
                {
                    shown += control.Visible ? 1 : 0;
                }
                Assert.True(panel.Visible);
                Assert.Equal(1, shown);
                Assert.Equal(limitType, TypeOf(panel, limitSlot));
                Assert.Equal(checkType, TypeOf(panel, checkSlot));

                var chosen = new Enum[13];
                for (int slot = 1; slot <= 12; slot++)
                {
                    Type type = TypeOf(panel, slot);
                    // Unused slots and enums with fewer than two values are skipped, since they
                    // offer no choice to test.
                    if (type == null || Enum.GetValues(type).Length < 2)
                    {
                        continue;
                    }
                    // The limit pair always gets the same choice; other slots get differing ones.
                    int value = slot == limitSlot || slot == limitSlot + 1 ? 2 : Convert.ToInt32(Enum.GetValues(type).GetValue(slot % Enum.GetValues(type).Length));
                    Set(panel, slot, type, value);
                    chosen[slot] = Get(panel, slot);
                    Assert.NotNull(chosen[slot]);
                }

                // Rebinding by the visible layout must keep every choice made above.
                driver.Call("BindIoSettingsByVisibleLayout");
                for (int slot = 1; slot <= 12; slot++)
                {
                    if (chosen[slot] != null)
                    {
                        Assert.Equal(chosen[slot], Get(panel, slot));
                    }
                }
                var config = new OtherConfigDataInfo(false);
                // Both limit slots hold 2, so the build stores DEFINE_LIMITS 2.
                driver.Call("BuildDefineLimitToOtherConfigDataInfo", config);
                Assert.Equal(2, config.DEFINE_LIMITS.Value);
                // With the limit slot cleared to null, the preset 9 must survive the build, so a
                // missing limit choice leaves the stored value alone.
                typeof(IOSettingsControl).GetProperty(Name(limitSlot)).SetValue(panel, null);
                config.DEFINE_LIMITS.Value = 9;
                driver.Call("BuildDefineLimitToOtherConfigDataInfo", config);
                Assert.Equal(9, config.DEFINE_LIMITS.Value);
            }
        }

        [Theory]
        [InlineData("Build8X4Y_SSDC_IO_ConfigurationToOtherConfigDataInfo")]
        [InlineData("Build8X4Y_SSDC_SimpleIO_ConfigurationToOtherConfigDataInfo")]
        [InlineData("Build8X4Y_SSDCNano_IO_ConfigurationToOtherConfigDataInfo")]
        [InlineData("Build4X3Y_SSDC_IO_ConfigurationToOtherConfigDataInfo")]
        [InlineData("Build3X1Y_TSMX08_IO_ConfigurationToOtherConfigDataInfo")]
        [InlineData("Build3X2Y_TSMX08_STD_IO_ConfigurationToOtherConfigDataInfo")]
        [InlineData("Build8X4Y_TSMX_IO_ConfigurationToOtherConfigDataInfo")]
        public void BuildReturnsFalseForAPanelWithEmptyLists(string build)
        {
            // Model 409 shows formIOSettings2X0Y_TSMX17_MY (see the last theory), and each of
            // these other layouts' build methods must return false for it rather than succeed.
            using (var driver = Open(409, 1, WorkModeForAll.Position, true))
            {
                Assert.False((bool)driver.Call(build, new OtherConfigDataInfo(false)));
            }
        }

        [Fact]
        public void TSMX08StdBeforeFirmware105AStoresAFixedLimit3()
        {
            // With older firmware, slot 1 of model 406 uses InputOption3X2Y_TSMX08_STD_1, where
            // newer firmware gives InputOption3X1Y_1_105A.
            using (var driver = Open(406, 1, WorkModeForAll.Position, false))
            {
                var panel = driver.Field<IOSettingsControl>("formIOSettings3X2Y_TSMX08_STD");
                Assert.Equal(typeof(InputOption3X2Y_TSMX08_STD_1), panel.EnumInputOption1);
                Set(panel, 3, typeof(InputOption8X4Y_SS_5), 1);
                Set(panel, 9, typeof(OutputOption8X4Y_SSDC_1), 1);
                Set(panel, 10, typeof(OutputOption8X4Y_SSDC_2), 1);
                var config = new OtherConfigDataInfo(false);
                // The preset 1 is replaced: this build stores limit code 3 and returns true.
                config.DEFINE_LIMITS.Value = 1;
                Assert.True((bool)driver.Call("Build3X2Y_TSMX08_STD_IO_ConfigurationToOtherConfigDataInfo", config));
                Assert.Equal(3, config.DEFINE_LIMITS.Value);
            }
        }

        public static IEnumerable<object[]> EmergencyStopCases()
        {
            // Seven codes across three model and shared pairs give 21 cases; code 4 is the one
            // whose remainder by 4 is 0 and whose stop value is mapped below.
            foreach (int es in new[] { 1, 2, 5, 6, 7, 8, 4 })
            {
                yield return new object[] { 411, 1, es };
                yield return new object[] { 412, 1, es };
                yield return new object[] { 412, 2, es };
            }
        }

        /// <summary>The written SSDC-J and SSDC 4-axis displays, which no line calls.</summary>
        [Theory]
        [MemberData(nameof(EmergencyStopCases))]
        public void WrittenSsdcDisplaysShowLimitsAndEmergencyStop(int model, int shared, int es)
        {
            using (var driver = Open(model, shared, WorkModeForAll.EtherCat, true))
            {
                // Model 411 uses the SSDC-J panel and display method, 412 the 4-axis ones; shared
                // 2 moves the emergency stop from slot 8 to slot 7.
                bool j = model == 411;
                var panel = driver.Field<IOSettingsControl>(j ? "ioSettingsSsdc8X4Y" : "ioSettingsSsdc4Axis");
                int esSlot = shared == 2 ? 7 : 8;
                // The slot types are fixed before the display call so the values it writes are
                // read back in these enums.
                panel.EnumInputOption3 = typeof(InputOption8X4Y_SSDC_3_WithDL40);
                panel.EnumInputOption4 = typeof(InputOption8X4Y_SSDC_4_WithDL40);
                panel.EnumInputOption5 = typeof(InputOption8X4Y_SSDC_5_ForEtherCAT);
                Set(panel, esSlot, esSlot == 7 ? typeof(InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop) : typeof(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop), 3);
                var config = new OtherConfigDataInfo(false);
                // DEFINE_LIMITS gets es % 4: codes 1, 2, 5 and 6 give 1, 2, 1, 2, code 7 gives 3,
                // and 8 and 4 give 0.
                config.DEFINE_LIMITS.Value = es % 4;
                config.EMERGENCY_STOP.Value = es;

                driver.Call(j ? "DisplayInputOption5X2Y_SSDCH_J_34578" : "DisplayInputOption5X3Y_SSDC4Axis_34578", config);

                // A stored 0 is expected to show as 3, so codes 8 and 4 put 3 in both limit slots.
                int limit = es % 4 == 0 ? 3 : es % 4;
                Assert.Equal(limit, Convert.ToInt32(panel.InputOption3));
                Assert.Equal(limit, Convert.ToInt32(panel.InputOption4));
                // The stop slot shows the code itself, except code 4, which shows 3.
                Assert.Equal(es == 4 ? 3 : es, Convert.ToInt32(Get(panel, esSlot)));
                // Only with the stop in slot 8 must slot 5 read NotUsed and slot 7 TouchProb.
                if (esSlot == 8)
                {
                    Assert.Equal(InputOption8X4Y_SSDC_5_ForEtherCAT.NotUsed, panel.InputOption5);
                    Assert.Equal(InputOption8X4Y_SSDC_7_ForEtherCAT.TouchProb, panel.InputOption7);
                }
            }
        }

        /// <summary>
        /// Models 408 to 412 in Position mode with newer firmware each show a panel whose only
        /// checked slots are the limit pair; models 409 and 410 share one limit enum.
        /// </summary>
        [Theory]
        [InlineData(408, "formIOSettings8X4Y_ForNewTXM34", 7, typeof(InputOption5X3Y_ForNewTXM34_7))]
        [InlineData(409, "formIOSettings2X0Y_TSMX17_MY", 1, typeof(InputOption2X0Y_TSMX17_MY_3))]
        [InlineData(410, "formIOSettings3X0Y_TSMX24_MY", 1, typeof(InputOption2X0Y_TSMX17_MY_3))]
        [InlineData(411, "ioSettingsSsdc8X4Y", 3, typeof(InputOption8X4Y_SSDC_3_WithDL40))]
        [InlineData(412, "ioSettingsSsdc4Axis", 3, typeof(InputOption8X4Y_SSDC_3_WithDL40))]
        public void LimitOnlyPanelsShowAndTheirLimitIsRead(int model, string panelName, int limitSlot, Type limitType)
        {
            using (var driver = Open(model, 1, WorkModeForAll.Position, true))
            {
                var panel = driver.Field<IOSettingsControl>(panelName);
                Assert.True(panel.Visible);
                // Both limit slots get value 2 so the build must store DEFINE_LIMITS 2.
                Set(panel, limitSlot, limitType, 2);
                Set(panel, limitSlot + 1, limitType, 2);
                var config = new OtherConfigDataInfo(false);
                driver.Call("BuildDefineLimitToOtherConfigDataInfo", config);
                Assert.Equal(2, config.DEFINE_LIMITS.Value);
            }
        }
    }
}
