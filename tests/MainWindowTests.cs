/*
 * Runs the application's real entry point and, on the first idle of its message loop, checks the
 * main window's private controls, then closes it. The idle handler records either a finished check
 * or the exception it caught, and the test reports that result after the entry point returns.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.AppMain;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.Common.AppEnum;
using Xunit;

namespace SSQuickTuner.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void ProgramOpensTheMainWindowWithItsControls()
        {
            bool checkedControls = false;
            Exception failure = null;
            EventHandler check = null;
            check = (sender, e) =>
            {
                // Unsubscribing first makes the check run only once.
                Application.Idle -= check;
                MainForm form = null;
                foreach (Form open in Application.OpenForms)
                {
                    // Keeps the last MainForm among the open forms.
                    form = open as MainForm ?? form;
                }
                try
                {
                    var driver = new FormDriver(form);
                    Assert.True(driver.Field<Button>("btn_Connect").Enabled);
                    Assert.Equal("Connect", driver.Field<Button>("btn_Connect").Text);
                    Assert.Equal("", driver.Field<TextBox>("txt_FirmwareRev").Text);
                    Assert.Equal(CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet, driver.Field<CommunicationSettingsLite>("uc_CommunicationSettingsMSeries").CommunicationType);
                    var edge = driver.Field<SampleEdgeControl>("sampleEdgeControl");
                    Assert.Equal(typeof(SamplingEdge), edge.EnumSampleEdge);
                    Assert.Equal(SamplingEdge.RisingEdge, edge.SampleEdge);
                    Assert.Equal(28, driver.Field<Control>("mainGroupBox").Controls.Count);
                    checkedControls = true;
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                // Runs whether or not the assertions passed.
                form.Close();
            };
            Application.Idle += check;
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
            if (failure != null)
            {
                // Rethrowing this way keeps the stack trace from inside the handler.
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
            // Fails if the handler never ran.
            Assert.True(checkedControls);
        }
    }
}
