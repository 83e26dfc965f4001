/*
 * Turns the IOLayout text of a drive model into a set of visibility flags, one for each IO
 * settings panel. SetVisibleLayout assigns every flag on each call, so switching layouts clears
 * the flags left by the previous one. The IOLayout column is loaded as a string by
 * AppSettings.LoadTable, which matches the string parameter here.
 */
namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// IO 设置页面的显示标志：所选驱动器型号的 IO 布局对应的标志为 true，其它为 false
    /// </summary>
    public class InputOutputControlHelper
    {
        /// <summary>
        /// These are plain auto-properties, so other code can set several of them to true at once.
        /// The next SetVisibleLayout call restores the rule that at most one flag is true.
        /// </summary>
        public bool IOSettings2X1Y_STFVisible { get; set; }
        public bool IOSettings2X2Y_STF4XC_Visible { get; set; }
        public bool IOSettings3X1YVisible { get; set; }
        public bool IOSettings3X1Y_TSMX08_Visible { get; set; }
        public bool IOSettings3X2Y_TSMX08_STD_Visible { get; set; }
        public bool IOSettings4X2YVisible { get; set; }
        public bool IOSettings4X2Y_CSM_Visible { get; set; }
        public bool IOSettings4X3YVisible { get; set; }
        public bool IOSettings5X3YVisible { get; set; }
        public bool IOSettings6X3YVisible { get; set; }
        public bool IOSettings8X4YVisible { get; set; }
        public bool IOSettings6X2Y_SSVisible { get; set; }
        public bool IOSettings8X4Y_SSVisible { get; set; }
        public bool IOSettings8X4Y_SSDCVisible { get; set; }
        public bool IOSettings8X4Y_TSMX_Visible { get; set; }
        public bool IOSettings8X4Y_SSDC_SimpleIOVisible { get; set; }
        public bool IOSettings8X4Y_SSDCNano_Visible { get; set; }
        public bool IOSettings4X3Y_SSDCVisible { get; set; }
        public bool IOSettings8X4Y_STFVisible { get; set; }
        public bool IOSettings5X2Y_STFVisible { get; set; }
        public bool IOSettings5X3Y_STF4AxisVisible { get; set; }
        public bool IOSettings3X2Y_STF4AxisVisible { get; set; }
        public bool IOSettings5X2Y_SSDCJ_Visible { get; set; }
        public bool IOSettings3X1Y_STF6X_SX_Visible { get; set; }
        public bool IOSettings8X4Y_ForNewTXM34_Visible { get; set; }
        public bool IOSettings2X0Y_TSMX17_MY_Visible { get; set; }
        public bool IOSettings3X0Y_TSMX24_MY_Visible { get; set; }
        public bool IOSettings5X3Y_SSDC4Axis_Visible { get; set; }

        /// <summary>
        /// 按驱动器型号表中的 IOLayout 设置显示标志
        /// </summary>
        public void SetVisibleLayout(string ioLayout)
        {
            // Each flag uses exact, case-sensitive whole-string equality, and the literals all
            // differ, so at most one flag becomes true. For example, "8X4Y_SSDC" sets only
            // IOSettings8X4Y_SSDCVisible, and not 8X4YVisible or 8X4Y_SSDC_SimpleIOVisible. An
            // unknown or null layout leaves every flag false. Field values from the CSV are not
            // trimmed, so surrounding spaces in the file would match no panel.
            IOSettings2X1Y_STFVisible = ioLayout == "2X1Y_STF";
            IOSettings2X2Y_STF4XC_Visible = ioLayout == "2X2Y_STF4XC";
            IOSettings3X1YVisible = ioLayout == "3X1Y";
            IOSettings3X1Y_TSMX08_Visible = ioLayout == "3X1Y_TSMX08";
            IOSettings3X2Y_TSMX08_STD_Visible = ioLayout == "3X2Y_TSMX08_STD";
            IOSettings4X2YVisible = ioLayout == "4X2Y";
            IOSettings4X2Y_CSM_Visible = ioLayout == "4X2Y_CSM";
            IOSettings4X3YVisible = ioLayout == "4X3Y";
            IOSettings5X3YVisible = ioLayout == "5X3Y";
            IOSettings6X3YVisible = ioLayout == "6X3Y";
            IOSettings8X4YVisible = ioLayout == "8X4Y";
            IOSettings6X2Y_SSVisible = ioLayout == "6X2Y_SS";
            IOSettings8X4Y_SSVisible = ioLayout == "8X4Y_SS";
            IOSettings8X4Y_SSDCVisible = ioLayout == "8X4Y_SSDC";
            IOSettings8X4Y_TSMX_Visible = ioLayout == "8X4Y_TSMX";
            IOSettings8X4Y_SSDC_SimpleIOVisible = ioLayout == "8X4Y_SSDC_SimpleIO";
            IOSettings8X4Y_SSDCNano_Visible = ioLayout == "8X4Y_SSDCNano";
            IOSettings4X3Y_SSDCVisible = ioLayout == "4X3Y_SSDC";
            IOSettings8X4Y_STFVisible = ioLayout == "8X4Y_STF";
            IOSettings5X2Y_STFVisible = ioLayout == "5X2Y_STF";
            IOSettings5X3Y_STF4AxisVisible = ioLayout == "5X3Y_STF4Axis";
            IOSettings3X2Y_STF4AxisVisible = ioLayout == "3X2Y_STF4Axis";
            IOSettings5X2Y_SSDCJ_Visible = ioLayout == "5X2Y_SSDCJ";
            IOSettings3X1Y_STF6X_SX_Visible = ioLayout == "3X1Y_STF6X_SX";
            IOSettings8X4Y_ForNewTXM34_Visible = ioLayout == "8X4Y_ForNewTXM34";
            IOSettings2X0Y_TSMX17_MY_Visible = ioLayout == "2X0Y_TSMX17_MY";
            IOSettings3X0Y_TSMX24_MY_Visible = ioLayout == "3X0Y_TSMX24_MY";
            IOSettings5X3Y_SSDC4Axis_Visible = ioLayout == "5X3Y_SSDC4Axis";
        }
    }
}
