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

    public enum InputOption8X4Y_SSDC_5_ForEtherCAT
    {
        NotUsed = 3
    }

    public enum InputOption8X4Y_SSDC_7_ForEtherCAT
    {
        TouchProb = 0
    }

    /// <summary>
    /// 急停（EMERGENCY_STOP）或探针
    /// </summary>
    public enum InputOption8X4Y_SSDC_7_ForEtherCAT_WithEmgStop
    {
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

    #endregion
}
