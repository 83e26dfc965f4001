/*
 * Defines the input and output choices for the STF stepper IO panels, with each value being the
 * code itself. The EtherCAT variants give the touch probe different codes depending on the
 * firmware suffix, so a value from one variant has no meaning in another. Outputs 1 and 2 combine
 * alarm or brake with in-motion signalling, while outputs 3 and 4 only signal motion.
 */
namespace ELLATRO.SSQuickTuner.Common.AppEnum
{
    #region STF 步进驱动器 IO 选项

    /// <summary>
    /// 限位（DEFINE_LIMITS）
    /// </summary>
    public enum InputOption2X1Y_STF_1
    {
        /// <summary>
        /// Both limit enums of the 2X1Y panel use 1 for closed, 2 for open and 3 for unused.
        /// </summary>
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption2X1Y_STF_2
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    /// <summary>
    /// 不存入配置的输入（X1、X2、X6）
    /// </summary>
    public enum InputOption8X4Y_STF_1
    {
        /// <summary>
        /// Each of these single-member enums offers only NotUsed = 3, while default(T) is 0.
        /// </summary>
        NotUsed = 3
    }

    public enum InputOption8X4Y_STF_2
    {
        NotUsed = 3
    }

    public enum InputOption8X4Y_STF_6
    {
        NotUsed = 3
    }

    public enum InputOption8X4Y_STF_3
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption8X4Y_STF_4
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption8X4Y_STF_3_WithDL40
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption8X4Y_STF_4_WithDL40
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    /// <summary>
    /// 伺服使能（SERVO_ENABLE）
    /// </summary>
    public enum InputOption8X4Y_STF_5
    {
        ServoOnWhenOpen = 1,
        ServoOnWhenClosed = 2,
        NotUsed = 3
    }

    public enum InputOption8X4Y_STF_5ForSCLMode
    {
        /// <summary>
        /// Code 3 keeps the servo on and code 4 keeps it off when the input is unused.
        /// </summary>
        ServoOnWhenOpen = 1,
        ServoOnWhenClosed = 2,
        NotUsedServoOn = 3,
        NotUsedServoOff = 4
    }

    public enum InputOption8X4Y_STF_5_ForEtherCAT
    {
        NotUsed = 3
    }

    /// <summary>
    /// 急停（EMERGENCY_STOP_MI）
    /// </summary>
    public enum InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop
    {
        /// <summary>
        /// Emergency stop here takes 3 as unused and has no warning or no-alarm codes, unlike the
        /// X7 variants.
        /// </summary>
        EmgStopWhenClosed = 1,
        EmgStopWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption8X4Y_STF_7
    {
        NotUsed = 3
    }

    public enum InputOption8X4Y_STF_8
    {
        NotUsed = 3
    }

    public enum InputOption8X4Y_STF_7ForEtherCAT
    {
        /// <summary>
        /// Before the 210O variant, X7 offers only the touch probe, with code 0.
        /// </summary>
        TouchProb = 0
    }

    public enum InputOption8X4Y_STF_8ForEtherCAT
    {
        TouchProb = 0
    }

    /// <summary>
    /// 探针（STF_TOUCHPROBE）
    /// </summary>
    public enum InputOption8X4Y_STF_7ForEtherCAT_LaterThan210O
    {
        /// <summary>
        /// The same probe names carry 1 and 2 here but 11 and 12 in the WithEmgStop enum, so
        /// translate a value by name, not by number.
        /// </summary>
        TouchProb1 = 1,
        TouchProb2 = 2
    }

    /// <summary>
    /// 急停（EMERGENCY_STOP）或探针
    /// </summary>
    public enum InputOption8X4Y_STF_7ForEtherCAT_WithEmgStop
    {
        /// <summary>
        /// Codes 3, 4 and 9 to 10 are unused. The probes move to 11 and 12 so that they do not
        /// clash with the emergency-stop codes 1 to 8.
        /// </summary>
        EmgStopWhenClosed = 1,
        EmgStopWhenOpen = 2,
        EmgStopWhenClosedWarning = 5,
        EmgStopWhenOpenWarning = 6,
        EmgStopWhenClosedNoAlarm = 7,
        EmgStopWhenOpenNoAlarm = 8,
        TouchProb1 = 11,
        TouchProb2 = 12
    }

    public enum InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop
    {
        EmgStopWhenClosed = 1,
        EmgStopWhenOpen = 2,
        /// <summary>
        /// Unlike X7, X8 has a single probe at 3, the same as the SSDC WithEmgStop enums.
        /// </summary>
        TouchProb = 3,
        EmgStopWhenClosedWarning = 5,
        EmgStopWhenOpenWarning = 6,
        EmgStopWhenClosedNoAlarm = 7,
        EmgStopWhenOpenNoAlarm = 8
    }

    /// <summary>
    /// 刹车输出（BRAKE_OUTPUT）
    /// </summary>
    public enum OutputOption2X1Y_STF_1
    {
        ClosedToReleaseBrake = 1,
        OpenToReleaseBrake = 2,
        NotUsed = 3
    }

    public enum OutputOption2X2Y_STF4XC_2
    {
        NotUsed = 3
    }

    /// <summary>
    /// Y1：报警输出（ALARM_OUTPUT）或运动输出（MOTION_OUTPUT1）
    /// </summary>
    public enum OutputOption8X4Y_STF_1
    {
        /// <summary>
        /// Codes 4 and 5 add in-motion signalling on top of the fault codes 1 to 3.
        /// </summary>
        ClosedOnFault = 1,
        OpenOnFault = 2,
        NotUsed = 3,
        ClosedWhenMoving = 4,
        OpenWhenMoving = 5
    }

    /// <summary>
    /// 刹车输出（BRAKE_OUTPUT）或运动输出 2
    /// </summary>
    public enum OutputOption8X4Y_STF_2
    {
        ClosedToReleaseBrake = 1,
        OpenToReleaseBrake = 2,
        NotUsed = 3,
        ClosedWhenMoving = 4,
        OpenWhenMoving = 5
    }

    /// <summary>
    /// The 4-axis Y2 enum keeps only the brake codes 1 to 3, without the in-motion codes 4 and 5.
    /// </summary>
    public enum OutputOption8X4Y_STF4Axis_2
    {
        ClosedToReleaseBrake = 1,
        OpenToReleaseBrake = 2,
        NotUsed = 3
    }

    /// <summary>
    /// 运动输出 3（MOTION_OUTPUT3）
    /// </summary>
    public enum OutputOption8X4Y_STF_3
    {
        /// <summary>
        /// In these enums, closed-when-moving is 1, while in the Y1 and Y2 enums it is 4.
        /// </summary>
        ClosedWhenMoving = 1,
        OpenWhenMoving = 2,
        NotUsed = 3
    }

    /// <summary>
    /// 运动输出 4（MOTION_OUTPUT4）
    /// </summary>
    public enum OutputOption8X4Y_STF_4
    {
        ClosedWhenMoving = 1,
        OpenWhenMoving = 2,
        NotUsed = 3
    }

    #endregion
}
