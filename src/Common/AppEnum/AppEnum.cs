/*
 * Defines the work modes, sampling-edge sets, tach output codes and the SS servo-enable input
 * choice. Each is a plain code table with no behaviour of its own.
 */
namespace ELLATRO.SSQuickTuner.Common.AppEnum
{
    /// <summary>
    /// 工作模式
    /// </summary>
    public enum WorkModeForAll
    {
        /// <summary>
        /// The modes are contiguous from 0, so default(WorkModeForAll) is Torque.
        /// </summary>
        Torque = 0,
        Velocity = 1,
        Position = 2,
        SCL = 3,
        CANopen = 4,
        EtherCat = 5,
        PositionTable = 6
    }

    /// <summary>
    /// 采样边沿（102O 之前）
    /// </summary>
    public enum SamplingEdge
    {
        RisingEdge = 0,
        FallingEdge = 1
    }

    /// <summary>
    /// 采样边沿（102O 及之后）
    /// </summary>
    public enum SamplingEdgeO
    {
        /// <summary>
        /// The first two codes match SamplingEdge, so a value from that enum keeps its meaning
        /// here.
        /// </summary>
        RisingEdge = 0,
        FallingEdge = 1,
        BothEdges = 2
    }

    /// <summary>
    /// 速度输出（MOTION_OUTPUT 4~8）
    /// </summary>
    public enum TachOutOption
    {
        /// <summary>
        /// TachOut1 is 4, the same code as OutputOption6X3Y_3.TachOut.
        /// </summary>
        TachOut1 = 4,
        TachOut2 = 5,
        TachOut3 = 6,
        TachOut4 = 7,
        TachOut5 = 8
    }

    /// <summary>
    /// SS 伺服使能输入（SERVO_ENABLE）
    /// </summary>
    public enum InputOption8X4Y_SS_5
    {
        /// <summary>
        /// The values match the base servo-enable enums: 1 for open, 2 for closed, 3 for unused.
        /// </summary>
        ServoOnWhenOpen = 1,
        ServoOnWhenClosed = 2,
        NotUsed = 3
    }
}
