/*
 * Adds SSDC-specific option keys to the shared partial class R. Each string value repeats its
 * constant's name exactly. All parts of R form one class, so no name here may also appear in
 * another part of R, or the build fails.
 */
namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// SSDC、TSMX 驱动器 IO 界面字符串的 ID
    /// </summary>
    public static partial class R
    {
        /// <summary>
        /// Input options 1 and 2 each have two distinct keys, one plain and one with a _Step or
        /// _Dir suffix, so each variant has its own text entry.
        /// </summary>
        public const string ResPFunctionDefine_ActiveUI_InputOption1_SSDC_Step = "ResPFunctionDefine_ActiveUI_InputOption1_SSDC_Step";
        public const string ResPFunctionDefine_ActiveUI_InputOption2_SSDC_Dir = "ResPFunctionDefine_ActiveUI_InputOption2_SSDC_Dir";
        public const string ResPFunctionDefine_ActiveUI_InputOption1_SSDC = "ResPFunctionDefine_ActiveUI_InputOption1_SSDC";
        public const string ResPFunctionDefine_ActiveUI_InputOption2_SSDC = "ResPFunctionDefine_ActiveUI_InputOption2_SSDC";
        public const string ResPFunctionDefine_ActiveUI_InputOption3_SSDC = "ResPFunctionDefine_ActiveUI_InputOption3_SSDC";
        public const string ResPFunctionDefine_ActiveUI_InputOption4_SSDC = "ResPFunctionDefine_ActiveUI_InputOption4_SSDC";
        public const string ResPFunctionDefine_ActiveUI_InputOption7_SSDC = "ResPFunctionDefine_ActiveUI_InputOption7_SSDC";
        public const string ResPFunctionDefine_ActiveUI_InputOption8_SSDC = "ResPFunctionDefine_ActiveUI_InputOption8_SSDC";
        public const string ResPFunctionDefine_ActiveUI_OutputOption1_SSDC = "ResPFunctionDefine_ActiveUI_OutputOption1_SSDC";
    }
}
