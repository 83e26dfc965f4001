/*
 * Defines the input and output choices for the 3X1Y, 4X2Y, 4X3Y and 5X3Y servo panels, with each
 * value being the code itself. Each limit input comes as three enums in which every later one
 * contains all of the earlier codes, so a stored value keeps its meaning when a newer set is
 * chosen. Code 4 is never used in the limit sets.
 */
namespace ELLATRO.SSQuickTuner.Common.AppEnum
{
    #region 伺服驱动器 IO 选项（3X1Y、4X2Y、4X3Y、5X3Y）

    /// <summary>
    /// 限位（DEFINE_LIMITS），按固件版本分 3 组：103A/102X 起加警告，105A 起加不报警；输入2各面板共用 3X1Y_2
    /// </summary>
    public enum InputOption3X1Y_1
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    /// <summary>
    /// This set adds the warning codes 5 and 6 to the base codes 1 to 3.
    /// </summary>
    public enum InputOption3X1Y_1_103AForSSMOr102XForSS
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3,
        LimitWhenClosedWarning = 5,
        LimitWhenOpenWarning = 6
    }

    /// <summary>
    /// This set adds the no-alarm codes 7 and 8 to the warning set.
    /// </summary>
    public enum InputOption3X1Y_1_105A
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3,
        LimitWhenClosedWarning = 5,
        LimitWhenOpenWarning = 6,
        LimitWhenClosedNoAlarm = 7,
        LimitWhenOpenNoAlarm = 8
    }

    public enum InputOption3X1Y_2
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption3X1Y_2_103AForSSMOr102XForSS
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3,
        LimitWhenClosedWarning = 5,
        LimitWhenOpenWarning = 6
    }

    public enum InputOption3X1Y_2_105A
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3,
        LimitWhenClosedWarning = 5,
        LimitWhenOpenWarning = 6,
        LimitWhenClosedNoAlarm = 7,
        LimitWhenOpenNoAlarm = 8
    }

    /// <summary>
    /// The 4X2Y, 4X3Y and 5X3Y limit triplets repeat the 3X1Y numbers exactly, so the same code has
    /// the same meaning on every panel.
    /// </summary>
    public enum InputOption4X2Y_1
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption4X2Y_1_103AForSSMOr102XForSS
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3,
        LimitWhenClosedWarning = 5,
        LimitWhenOpenWarning = 6
    }

    public enum InputOption4X2Y_1_105A
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3,
        LimitWhenClosedWarning = 5,
        LimitWhenOpenWarning = 6,
        LimitWhenClosedNoAlarm = 7,
        LimitWhenOpenNoAlarm = 8
    }



    public enum InputOption4X3Y_1
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption4X3Y_1_103AForSSMOr102XForSS
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3,
        LimitWhenClosedWarning = 5,
        LimitWhenOpenWarning = 6
    }

    public enum InputOption4X3Y_1_105A
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3,
        LimitWhenClosedWarning = 5,
        LimitWhenOpenWarning = 6,
        LimitWhenClosedNoAlarm = 7,
        LimitWhenOpenNoAlarm = 8
    }



    public enum InputOption5X3Y_1
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption5X3Y_1_103AForSSMOr102XForSS
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3,
        LimitWhenClosedWarning = 5,
        LimitWhenOpenWarning = 6
    }

    public enum InputOption5X3Y_1_105A
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3,
        LimitWhenClosedWarning = 5,
        LimitWhenOpenWarning = 6,
        LimitWhenClosedNoAlarm = 7,
        LimitWhenOpenNoAlarm = 8
    }



    /// <summary>
    /// This TXM34 limit on input 4 has only the base codes 1 to 3 and no versioned variants.
    /// </summary>
    public enum InputOption5X3YTXM34Series_4
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    /// <summary>
    /// The CSM limit inputs also have only the base codes, with no warning or no-alarm values.
    /// </summary>
    public enum InputOption4X2Y_CSM_1
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption4X2Y_CSM_2
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    /// <summary>
    /// 伺服使能（SERVO_ENABLE），各伺服面板共用
    /// </summary>
    public enum InputOption3X1Y_3
    {
        ServoOnWhenOpen = 1,
        ServoOnWhenClosed = 2,
        NotUsed = 3
    }

    public enum InputOption3X1Y_3ForSCLMode
    {
        /// <summary>
        /// Code 3 keeps the servo on and code 4 keeps it off when the input is unused.
        /// </summary>
        ServoOnWhenOpen = 1,
        ServoOnWhenClosed = 2,
        NotUsedServoOn = 3,
        NotUsedServoOff = 4
    }

    public enum InputOption3X1Y_3ForVelocityMode
    {
        ServoOnWhenOpen = 1,
        ServoOnWhenClosed = 2,
        /// <summary>
        /// In velocity mode, code 4 selects ChangeSpeedTo instead of an unused state.
        /// </summary>
        NotUsed = 3,
        ChangeSpeedTo = 4
    }

    /// <summary>
    /// 报警复位（ALARM_RESET）
    /// </summary>
    public enum InputOption4X2Y_4
    {
        AlarmResetWhenClosed = 1,
        AlarmResetWhenOpen = 2,
        NotUsed = 3
    }

    /// <summary>
    /// 急停（EMERGENCY_STOP）
    /// </summary>
    public enum InputOption5X3Y_5
    {
        /// <summary>
        /// Emergency stop uses the shared 1 = closed, 2 = open, 3 = unused pattern.
        /// </summary>
        EmgStopWhenClosed = 1,
        EmgStopWhenOpen = 2,
        NotUsed = 3
    }

    /// <summary>
    /// Y1：报警输出（ALARM_OUTPUT）
    /// </summary>
    public enum OutputOption3X1Y_1
    {
        ClosedOnFault = 1,
        OpenOnFault = 2,
        NotUsed = 3
    }

    /// <summary>
    /// Y2：刹车输出（BRAKE_OUTPUT）
    /// </summary>
    public enum OutputOption4X2Y_2
    {
        ClosedToReleaseBrake = 1,
        OpenToReleaseBrake = 2,
        NotUsed = 3
    }

    /// <summary>
    /// Y3：运动输出（MOTION_OUTPUT3），值即代码
    /// </summary>
    public enum OutputOption4X3Y_3
    {
        /// <summary>
        /// This has the same codes as OutputOption6X3Y_3 except TachOut 4, and keeps TimingOut 11.
        /// </summary>
        OpenWhenInStaticPositionError = 1,
        ClosedWhenInStaticPositionError = 2,
        NotUsed = 3,
        ClosedWhenInDynamicPositionError = 9,
        OpenWhenInDynamicPositionError = 10,
        TimingOut = 11
    }

    #endregion
}
