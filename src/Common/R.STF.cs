/*
 * Adds the STF IO page keys to partial class R, each value identical to its constant name.
 */
namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// STF 步进驱动器 IO 页面的字符串 ID
    /// </summary>
    public static partial class R
    {
        /// <summary>
        /// Inputs 1 and 2 carry separate _Limit_STF keys beside the plain _STF ones, so the limit
        /// wording is a distinct entry.
        /// </summary>
        public const string ResPFunctionDefine_ActiveUI_InputOption1_Limit_STF = "ResPFunctionDefine_ActiveUI_InputOption1_Limit_STF";
        public const string ResPFunctionDefine_ActiveUI_InputOption2_Limit_STF = "ResPFunctionDefine_ActiveUI_InputOption2_Limit_STF";
        public const string ResPFunctionDefine_ActiveUI_InputOption1_STF = "ResPFunctionDefine_ActiveUI_InputOption1_STF";
        public const string ResPFunctionDefine_ActiveUI_InputOption2_STF = "ResPFunctionDefine_ActiveUI_InputOption2_STF";
        public const string ResPFunctionDefine_ActiveUI_InputOption6_STF = "ResPFunctionDefine_ActiveUI_InputOption6_STF";
    }
}
