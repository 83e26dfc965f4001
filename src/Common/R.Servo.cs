/*
 * Adds servo-specific option keys to partial class R, each with a string value equal to the
 * constant's name. None of these names may repeat a name declared in another part of R.
 */
namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// 伺服驱动器 IO 面板的字符串 ID
    /// </summary>
    public static partial class R
    {
        public const string ResPFunctionDefine_ActiveUI_InputOption1_Servo = "ResPFunctionDefine_ActiveUI_InputOption1_Servo";
        public const string ResPFunctionDefine_ActiveUI_InputOption2_Servo = "ResPFunctionDefine_ActiveUI_InputOption2_Servo";
        public const string ResPFunctionDefine_ActiveUI_InputOption3_Servo = "ResPFunctionDefine_ActiveUI_InputOption3_Servo";
        /// <summary>
        /// Input option 3 has three keys: a plain one plus ForSCLMode and ForVelocityMode variants.
        /// Each is a separate entry, so mode-specific wording can differ without touching the
        /// others.
        /// </summary>
        public const string ResPFunctionDefine_ActiveUI_InputOption3ForSCLMode_Servo = "ResPFunctionDefine_ActiveUI_InputOption3ForSCLMode_Servo";
        public const string ResPFunctionDefine_ActiveUI_InputOption3ForVelocityMode_Servo = "ResPFunctionDefine_ActiveUI_InputOption3ForVelocityMode_Servo";
        public const string ResPFunctionDefine_ActiveUI_InputOption4_Servo = "ResPFunctionDefine_ActiveUI_InputOption4_Servo";
        public const string ResPFunctionDefine_ActiveUI_InputOption5_Servo = "ResPFunctionDefine_ActiveUI_InputOption5_Servo";
        public const string ResPFunctionDefine_ActiveUI_OutputOption1_Servo = "ResPFunctionDefine_ActiveUI_OutputOption1_Servo";
    }
}
