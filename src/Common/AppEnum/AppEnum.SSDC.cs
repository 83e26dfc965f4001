/*
 * Defines the input and output choices for the SSDC, TSMX and TXM34 IO panels, with each value
 * being the code itself. Many enums repeat the 1/2/3 limit pattern, while several have only one
 * member, which fixes a single choice. Values must not be moved between enums by number alone,
 * because the same number can mean different things.
 */
namespace ELLATRO.SSQuickTuner.Common.AppEnum
{
    #region SSDC、TSMX、TXM34 IO 选项

    public enum InputOption8X4Y_SSDC_3
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption8X4Y_SSDC_3_WithDL40
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption8X4Y_SSDC_4_WithDL40
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption4X3Y_SSDC_1
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption8X4Y_TSMX_3_EC
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption8X4Y_TSMX_7
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption5X3Y_ForNewTXM34_7
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption2X0Y_TSMX17_MY_3
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    /// <summary>
    /// A single-member enum such as this has default(T) equal to 0, which is not a named member;
    /// only an explicit NotUsed gives code 3.
    /// </summary>
    public enum InputOption8X4Y_SSDC_5_ForEtherCAT
    {
        NotUsed = 3
    }

    public enum InputOption8X4Y_SSDC_7_ForEtherCAT
    {
        /// <summary>
        /// Here the touch probe is 0, while in the WithEmgStop enums below it is 3.
        /// </summary>
        TouchProb = 0
    }

    /// <summary>
    /// 急停（EMERGENCY_STOP）或探针
    /// </summary>
    public enum InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop
    {
        /// <summary>
        /// Code 4 is skipped, and TouchProb takes 3, which is the slot that means "not used"
        /// elsewhere.
        /// </summary>
        EmgStopWhenClosed = 1,
        EmgStopWhenOpen = 2,
        TouchProb = 3,
        EmgStopWhenClosedWarning = 5,
        EmgStopWhenOpenWarning = 6,
        EmgStopWhenClosedNoAlarm = 7,
        EmgStopWhenOpenNoAlarm = 8
    }

    public enum InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop
    {
        EmgStopWhenClosed = 1,
        EmgStopWhenOpen = 2,
        TouchProb = 3,
        EmgStopWhenClosedWarning = 5,
        EmgStopWhenOpenWarning = 6,
        EmgStopWhenClosedNoAlarm = 7,
        EmgStopWhenOpenNoAlarm = 8
    }

    /// <summary>
    /// Step and Direction are both single members with value 0, so X1 and X2 have one fixed option
    /// each.
    /// </summary>
    public enum InputOption8X4Y_SSDC_1
    {
        Step = 0
    }

    public enum InputOption8X4Y_SSDC_2
    {
        Direction = 0
    }

    public enum InputOption8X4Y_SSDC_4
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption4X3Y_SSDC_4
    {
        /// <summary>
        /// Alarm reset uses the same 1 = closed, 2 = open, 3 = unused pattern as the limit enums.
        /// </summary>
        AlarmResetWhenClosed = 1,
        AlarmResetWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption8X4Y_SSDC_7
    {
        NotUsed = 3
    }

    public enum InputOption8X4Y_SSDC_8
    {
        NotUsed = 3
    }

    public enum InputOption4X3Y_SSDC_2
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption3X2Y_TSMX08_STD_1
    {
        NotUsed = 3
    }

    public enum InputOption3X2Y_TSMX08_STD_2
    {
        NotUsed = 3
    }

    public enum InputOption8X4Y_TSMX_4_EC
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption8X4Y_TSMX_8
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum OutputOption8X4Y_SSDC_1
    {
        ClosedOnFault = 1,
        OpenOnFault = 2,
        NotUsed = 3
    }

    public enum OutputOption8X4Y_SSDC_2
    {
        ClosedToReleaseBrake = 1,
        OpenToReleaseBrake = 2,
        NotUsed = 3
    }

    public enum OutputOption8X4Y_SSDC_3
    {
        /// <summary>
        /// As with the other motion outputs, the codes jump from 3 to 9, and 1 means open.
        /// </summary>
        OpenWhenInStaticPositionError = 1,
        ClosedWhenInStaticPositionError = 2,
        NotUsed = 3,
        ClosedWhenInDynamicPositionError = 9,
        OpenWhenInDynamicPositionError = 10
    }

    #endregion
}
