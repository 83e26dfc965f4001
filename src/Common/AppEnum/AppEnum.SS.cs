/*
 * Defines the choices offered for each input and output of the 6X3Y, 8X4Y, 6X2Y SS and 8X4Y SS
 * panels. The numeric values are the codes themselves, so the same number can mean different
 * things in different enums. Casting an int to any of these enums does no range check, and an
 * undefined code passes through unchanged.
 */
namespace ELLATRO.SSQuickTuner.Common.AppEnum
{
    #region SS 伺服驱动器 IO 选项（6X3Y、8X4Y、6X2Y SS、8X4Y SS）

    /// <summary>
    /// The limit enums in this region all use 1 for closed, 2 for open and 3 for unused, so a value
    /// keeps its meaning when a panel switches between them.
    /// </summary>
    public enum InputOption6X3Y_7
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption6X3Y_8
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption8X4Y_7
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    /// <summary>
    /// This firmware-suffixed variant currently has exactly the members and values of the base enum
    /// above it.
    /// </summary>
    public enum InputOption8X4Y_7_103AForSSMOr102XForSS
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption8X4Y_7_105A
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption6X2Y_SS_3
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption6X2Y_SS_3_103AForSSMOr102XForSS
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption6X2Y_SS_3_105A
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption8X4Y_SS_3
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption8X4Y_SS_3_103AForSSMOr102XForSS
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    public enum InputOption8X4Y_SS_3_105A
    {
        LimitWhenClosed = 1,
        LimitWhenOpen = 2,
        NotUsed = 3
    }

    /// <summary>
    /// 伺服使能（SERVO_ENABLE）
    /// </summary>
    public enum InputOption6X3Y_3
    {
        ServoOnWhenOpen = 1,
        ServoOnWhenClosed = 2,
        NotUsed = 3
    }

    /// <summary>
    /// In SCL mode, "not used" is split into two codes: 3 leaves the servo on and 4 leaves it off.
    /// </summary>
    public enum InputOption6X3Y_3ForSCLMode
    {
        ServoOnWhenOpen = 1,
        ServoOnWhenClosed = 2,
        NotUsedServoOn = 3,
        NotUsedServoOff = 4
    }

    /// <summary>
    /// Velocity mode reuses code 4 for ChangeSpeedTo, so the value 4 means something different in
    /// the SCL-mode enum above.
    /// </summary>
    public enum InputOption6X3Y_3ForVelocityMode
    {
        ServoOnWhenOpen = 1,
        ServoOnWhenClosed = 2,
        NotUsed = 3,
        ChangeSpeedTo = 4
    }

    /// <summary>
    /// 报警复位（ALARM_RESET）
    /// </summary>
    public enum InputOption6X3Y_4
    {
        AlarmResetWhenClosed = 1,
        AlarmResetWhenOpen = 2,
        NotUsed = 3
    }

    /// <summary>
    /// Y1：报警输出（ALARM_OUTPUT）或定位错误输出（MOTION_OUTPUT1）
    /// </summary>
    public enum OutputOption6X3Y_1
    {
        /// <summary>
        /// Codes 4 to 7 reuse the same output for position-error signalling. Here closed comes
        /// before open, which is the reverse of the Y3 enum below.
        /// </summary>
        ClosedOnFault = 1,
        OpenOnFault = 2,
        NotUsed = 3,
        ClosedWhenInStaticPositionError = 4,
        OpenWhenInStaticPositionError = 5,
        ClosedWhenInDynamicPositionError = 6,
        OpenWhenInDynamicPositionError = 7
    }

    /// <summary>
    /// Y2：刹车输出（BRAKE_OUTPUT）或定位错误输出（MOTION_OUTPUT2）
    /// </summary>
    public enum OutputOption6X3Y_2
    {
        ClosedToReleaseBrake = 1,
        OpenToReleaseBrake = 2,
        NotUsed = 3,
        ClosedWhenInStaticPositionError = 4,
        OpenWhenInStaticPositionError = 5,
        ClosedWhenInDynamicPositionError = 6,
        OpenWhenInDynamicPositionError = 7
    }

    /// <summary>
    /// Y3：运动输出（MOTION_OUTPUT3），值即代码
    /// </summary>
    public enum OutputOption6X3Y_3
    {
        /// <summary>
        /// The codes jump from 4 to 9, so the values are not contiguous. Code 1 means open here,
        /// while in the Y1 enum code 1 means closed.
        /// </summary>
        OpenWhenInStaticPositionError = 1,
        ClosedWhenInStaticPositionError = 2,
        NotUsed = 3,
        TachOut = 4,
        ClosedWhenInDynamicPositionError = 9,
        OpenWhenInDynamicPositionError = 10,
        TimingOut = 11
    }

    /// <summary>
    /// X1、X2 脉冲输入类型（不存入配置）
    /// </summary>
    public enum InputOption6X3Y_1
    {
        /// <summary>
        /// The values line up member for member with InputOption6X3Y_2, so X1 and X2 share a number
        /// for each pulse scheme (for example, 2 for CW and CCW).
        /// </summary>
        Step = 1,
        CWPulse = 2,
        AQuadrature = 3
    }

    public enum InputOption6X3Y_2
    {
        Direction = 1,
        CCWPulse = 2,
        BQuadrature = 3
    }

    /// <summary>
    /// Y1：报警输出（ALARM_OUTPUT）
    /// </summary>
    public enum OutputOption8X4Y_1
    {
        /// <summary>
        /// This is the 6X3Y Y1 enum without the position-error codes; the members it keeps have the
        /// same numbers.
        /// </summary>
        ClosedOnFault = 1,
        OpenOnFault = 2,
        NotUsed = 3
    }

    /// <summary>
    /// Y2：刹车输出（BRAKE_OUTPUT）
    /// </summary>
    public enum OutputOption8X4Y_2
    {
        ClosedToReleaseBrake = 1,
        OpenToReleaseBrake = 2,
        NotUsed = 3
    }

    /// <summary>
    /// Y3、Y4：运动输出（MOTION_OUTPUT3、4），值即代码
    /// </summary>
    public enum OutputOption8X4Y_3
    {
        /// <summary>
        /// This matches OutputOption6X3Y_3 without TachOut 4 and TimingOut 11; the remaining codes
        /// are unchanged.
        /// </summary>
        OpenWhenInStaticPositionError = 1,
        ClosedWhenInStaticPositionError = 2,
        NotUsed = 3,
        ClosedWhenInDynamicPositionError = 9,
        OpenWhenInDynamicPositionError = 10
    }

    #endregion
}
