/*
 * Holds the string IDs for the SS-series panels. Each constant's value equals its name, so
 * Language.StringByID looks up that exact text and shows the name itself when the table has no
 * entry.
 */
namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// 6X3Y、8X4Y、6X2Y SS、8X4Y SS 界面字符串的 ID
    /// </summary>
    public static partial class R
    {
        /// <summary>
        /// These are const fields, so their values are compiled into the calling code, and any code
        /// that uses them must be rebuilt after a value changes.
        /// </summary>
        public const string ResPFunctionDefine_ActiveUI_InputOption1_SS = "ResPFunctionDefine_ActiveUI_InputOption1_SS";
        public const string ResPFunctionDefine_ActiveUI_InputOption2_SS = "ResPFunctionDefine_ActiveUI_InputOption2_SS";
        public const string ResPFunctionDefine_ActiveUI_InputOption3_SS = "ResPFunctionDefine_ActiveUI_InputOption3_SS";
        public const string ResPFunctionDefine_ActiveUI_InputOption3_ForVelocity_SS = "ResPFunctionDefine_ActiveUI_InputOption3_ForVelocity_SS";
        public const string ResPFunctionDefine_ActiveUI_InputOption4_SS = "ResPFunctionDefine_ActiveUI_InputOption4_SS";
        public const string ResPFunctionDefine_ActiveUI_InputOption6_SS = "ResPFunctionDefine_ActiveUI_InputOption6_SS";
        public const string ResPFunctionDefine_ActiveUI_InputOption7_SS = "ResPFunctionDefine_ActiveUI_InputOption7_SS";
        public const string ResPFunctionDefine_ActiveUI_InputOption8_SS = "ResPFunctionDefine_ActiveUI_InputOption8_SS";
        public const string ResPFunctionDefine_ActiveUI_OutputOption1_SS = "ResPFunctionDefine_ActiveUI_OutputOption1_SS";
    }
}
