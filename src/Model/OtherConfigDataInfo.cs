/*
 * Holds a drive's other settings as a fixed set of SCL parameters, each pairing a command code
 * with an integer value. The command codes are set when the object is created and are reached
 * through get-only properties. Callers then fill in each Value and the two-speed flag.
 * StepDrive_YN is fixed by the constructor.
 */
namespace ELLATRO.SSQuickTuner.Model
{
    /// <summary>
    /// 一个驱动器参数：SCL 指令与其值
    /// </summary>
    public class ConfigParameterInfo
    {
        /// <summary>
        /// The command string is stored as given, and null is not rejected.
        /// </summary>
        public ConfigParameterInfo(string sclCommand)
        {
            SCLCommand = sclCommand;
        }

        public string SCLCommand { get; set; }

        /// <summary>
        /// Stays 0 until a caller assigns it.
        /// </summary>
        public int Value { get; set; }
    }

    /// <summary>
    /// 驱动器 IO、模式、通讯等其它配置数据
    /// </summary>
    public class OtherConfigDataInfo
    {
        /// <summary>
        /// The property initializers below run before this body, so every parameter object exists
        /// whatever value stepDrive has.
        /// </summary>
        public OtherConfigDataInfo(bool stepDrive)
        {
            StepDrive_YN = stepDrive;
        }

        public bool StepDrive_YN { get; private set; }

        /// <summary>
        /// 输入 3 可切换两种速度
        /// </summary>
        public bool TwoSpeeds_YN { get; set; }

        /// <summary>
        /// Each property always returns the same instance created with this object, so callers
        /// change Value in place. The instance itself cannot be replaced, but its SCLCommand and
        /// Value stay settable.
        /// </summary>
        public ConfigParameterInfo CONTROL_MODE { get; } = new ConfigParameterInfo("CM");
        public ConfigParameterInfo OPERATION_MODE { get; } = new ConfigParameterInfo("PM");
        public ConfigParameterInfo DEFINE_LIMITS { get; } = new ConfigParameterInfo("DL");
        public ConfigParameterInfo SERVO_ENABLE { get; } = new ConfigParameterInfo("SI");
        public ConfigParameterInfo ALARM_RESET { get; } = new ConfigParameterInfo("AI");
        public ConfigParameterInfo EMERGENCY_STOP { get; } = new ConfigParameterInfo("ES");
        public ConfigParameterInfo EMERGENCY_STOP_MI { get; } = new ConfigParameterInfo("MI");
        public ConfigParameterInfo STF_TOUCHPROBE { get; } = new ConfigParameterInfo("TP");
        public ConfigParameterInfo ALARM_OUTPUT { get; } = new ConfigParameterInfo("AO");
        public ConfigParameterInfo BRAKE_OUTPUT { get; } = new ConfigParameterInfo("BO");
        /// <summary>
        /// The four motion outputs share one code and differ only in the trailing digit.
        /// </summary>
        public ConfigParameterInfo MOTION_OUTPUT1 { get; } = new ConfigParameterInfo("MO1");
        public ConfigParameterInfo MOTION_OUTPUT2 { get; } = new ConfigParameterInfo("MO2");
        public ConfigParameterInfo MOTION_OUTPUT3 { get; } = new ConfigParameterInfo("MO3");
        public ConfigParameterInfo MOTION_OUTPUT4 { get; } = new ConfigParameterInfo("MO4");
        public ConfigParameterInfo CHANGE_VM_VELOCITY { get; } = new ConfigParameterInfo("VM");
        public ConfigParameterInfo CANID { get; } = new ConfigParameterInfo("CO");
        public ConfigParameterInfo CAN_BAUDRATE { get; } = new ConfigParameterInfo("CB");
        public ConfigParameterInfo BAUDRATE { get; } = new ConfigParameterInfo("BD");
    }
}
