/*
 * Checks three things on the main window, each opened through FormDriver: UnitHelper switching
 * units and setting caps on viewers and editors nested in a panel, the codes that
 * BuildNOIOConfigurationToOtherConfigDataInfo writes for each work mode, and the CANID it writes
 * for CANopen on two drive models.
 */
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using Xunit;

namespace SSQuickTuner.Tests
{
    public class BuildTests
    {
        /// <summary>
        /// The four unit controls sit inside a panel, not directly on the form, so these asserts
        /// pass only if UnitHelper reaches controls below the form's top level.
        /// </summary>
        [Fact]
        public void UnitHelperSwitchesAndCapsNestedControls()
        {
            using (var form = new Form())
            {
                var panel = new Panel();
                var velocityViewer = new VelocityViewer();
                var accelViewer = new AccelerationViewer();
                var velocityEditor = new VelocityEditor();
                var accelEditor = new AccelerationEditor();
                panel.Controls.AddRange(new Control[] { velocityViewer, accelViewer, velocityEditor, accelEditor });
                form.Controls.Add(panel);

                // Passing false selects the per-minute units, so every control's UnitText moves
                // from its starting "rps" or "rps/s" to "rpm" or "rpm/s".
                UnitHelper.SetVelocityAccelDecelUnitMode(form, false);
                Assert.Equal("rpm", velocityViewer.UnitText);
                Assert.Equal("rpm/s", accelViewer.UnitText);
                Assert.Equal("rpm", velocityEditor.UnitText);
                Assert.Equal("rpm/s", accelEditor.UnitText);

                // SetMaxVelocity leaves the acceleration editor at its constructor maximum of
                // 3000, and SetMaxAccel leaves the velocity cap of 20 alone, so each call reaches
                // only its own kind of editor.
                UnitHelper.SetMaxVelocity(form, 20);
                Assert.Equal(3000, accelEditor.Maximum);
                UnitHelper.SetMaxAccel(form, 500);
                Assert.Equal(20, velocityEditor.Maximum);
                Assert.Equal(500, accelEditor.Maximum);

                // Value is kept per second and clamped to Maximum, so 30 reads back as 20; in the
                // rpm mode set above, the box shows 20 × 60 = 1200.
                velocityEditor.Value = 30;
                Assert.Equal(20, velocityEditor.Value);

                UnitHelper.SetVelocityAccelDecelUnitMode(form, true);
                Assert.Equal("rps", velocityViewer.UnitText);
                Assert.Equal("rps/s", accelEditor.UnitText);
            }
        }

        /// <summary>
        /// Each row gives a work mode and AutoExecuteQProgram flag, then the expected CONTROL_MODE
        /// and OPERATION_MODE; only the SCL rows differ by the flag (operation mode 2 versus 7),
        /// and limits, servo enable and alarm reset come out as 3 in every row.
        /// </summary>
        [Theory]
        [InlineData(WorkModeForAll.Torque, false, 1, 0)]
        [InlineData(WorkModeForAll.Velocity, false, 15, 0)]
        [InlineData(WorkModeForAll.SCL, false, 21, 2)]
        [InlineData(WorkModeForAll.SCL, true, 21, 7)]
        public void NoIOConfigurationCodesByWorkMode(WorkModeForAll workMode, bool autoExecuteQProgram, int controlMode, int operationMode)
        {
            using (var driver = new FormDriver())
            {
                driver.Form.WorkMode = workMode;
                // The flag is set on the form's private baudRateControl before the build, which
                // reads it from there.
                driver.Field<BaudRateControl>("baudRateControl").AutoExecuteQProgram = autoExecuteQProgram;
                var config = new OtherConfigDataInfo(false);
                Assert.True(driver.Form.BuildNOIOConfigurationToOtherConfigDataInfo(ref config));
                Assert.Equal(controlMode, config.CONTROL_MODE.Value);
                Assert.Equal(operationMode, config.OPERATION_MODE.Value);
                Assert.Equal(3, config.DEFINE_LIMITS.Value);
                Assert.Equal(3, config.SERVO_ENABLE.Value);
                Assert.Equal(3, config.ALARM_RESET.Value);
            }
        }

        /// <summary>
        /// One config object is reused for both models, so the second build must overwrite the
        /// CANID written by the first.
        /// </summary>
        [Fact]
        public void NoIOConfigurationCANopenNodeId()
        {
            using (var driver = new FormDriver())
            {
                driver.Form.WorkMode = WorkModeForAll.CANopen;
                var canOpen = driver.Field<CANopenControl>("canOpenControlMode");
                canOpen.NodeID = 5;
                canOpen.BitRate = (CANopenBitRate)3;
                canOpen.NodeIDRange = CANopenNodeIDRange.From32To47;
                var config = new OtherConfigDataInfo(true);

                // With model 101 these node id and bit rate settings give CANID 773; with model
                // 106 the same settings give the NodeIDRange value instead, so the build picks the
                // CANID source by model.
                Assert.True((bool)driver.Call("SetDriveModelNo", 101, 1, false));
                Assert.True(driver.Form.BuildNOIOConfigurationToOtherConfigDataInfo(ref config));
                Assert.Equal(773, config.CANID.Value);

                Assert.True((bool)driver.Call("SetDriveModelNo", 106, 1, false));
                Assert.True(driver.Form.BuildNOIOConfigurationToOtherConfigDataInfo(ref config));
                Assert.Equal((int)CANopenNodeIDRange.From32To47, config.CANID.Value);
                Assert.Equal(21, config.CONTROL_MODE.Value);

                // A null config makes the build return false rather than throw.
                config = null;
                Assert.False(driver.Form.BuildNOIOConfigurationToOtherConfigDataInfo(ref config));
            }
        }
    }
}
