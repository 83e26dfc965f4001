using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.Common.AppEnum;
using System.Windows.Forms;
using Xunit;

namespace SSQuickTuner.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowOpensWithItsControls()
        {
            using (var driver = new FormDriver())
            {
                Assert.True(driver.Field<Button>("k95ReBOmsp").Enabled);
                Assert.Equal("", driver.Field<TextBox>("txt_FirmwareRev").Text);
                Assert.Equal(CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet, driver.Field<CommunicationSettingsLite>("uc_CommunicationSettingsMSeries").CommunicationType);
                var edge = driver.Field<SampleEdgeControl>("loMRg3Such");
                Assert.Equal(typeof(SamplingEdge), edge.EnumSampleEdge);
                Assert.Equal(SamplingEdge.RisingEdge, edge.SampleEdge);
                Assert.Equal(28, driver.Field<Control>("mainGroupBox").Controls.Count);
                Assert.Equal("Connect", driver.Field<Button>("k95ReBOmsp").Text);
            }
        }
    }
}
