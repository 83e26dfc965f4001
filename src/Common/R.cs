/*
 * Holds the general keys of partial class R: numbered input and output option keys with their
 * suffix variants, then the main-form keys. Every value equals its constant's own name. Because
 * they are compile-time literals, the same strings can also appear inline, as the designer's Tag
 * values do.
 */
namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// 界面字符串的 ID（文本见 Strings.en.txt）
    /// </summary>
    public static partial class R
    {
        /// <summary>
        /// Input options 3 and 4 come in pairs: a base key ending in the option's number, and an
        /// _Ethercat_ variant with the same number, so each has its own text.
        /// </summary>
        public const string ResPFunctionDefine_ActiveUI_InputOption3_03 = "ResPFunctionDefine_ActiveUI_InputOption3_03";
        public const string ResPFunctionDefine_ActiveUI_InputOption3_Ethercat_03 = "ResPFunctionDefine_ActiveUI_InputOption3_Ethercat_03";
        public const string ResPFunctionDefine_ActiveUI_InputOption4_04 = "ResPFunctionDefine_ActiveUI_InputOption4_04";
        public const string ResPFunctionDefine_ActiveUI_InputOption4_Ethercat_04 = "ResPFunctionDefine_ActiveUI_InputOption4_Ethercat_04";
        public const string ResPFunctionDefine_ActiveUI_InputOption5 = "ResPFunctionDefine_ActiveUI_InputOption5";
        /// <summary>
        /// Option 5 has three separate keys, plain, ForSCLMode and _ForEtherCat, mirroring the mode
        /// and fieldbus variants declared for options 3 and 7.
        /// </summary>
        public const string ResPFunctionDefine_ActiveUI_InputOption5ForSCLMode = "ResPFunctionDefine_ActiveUI_InputOption5ForSCLMode";
        public const string ResPFunctionDefine_ActiveUI_InputOption5_ForEtherCat = "ResPFunctionDefine_ActiveUI_InputOption5_ForEtherCat";
        public const string ResPFunctionDefine_ActiveUI_InputOption7 = "ResPFunctionDefine_ActiveUI_InputOption7";
        /// <summary>
        /// Option 7 has the longest chain of variants: plain, _ForEtherCat, _WithEmg and
        /// _WithEmg_LaterThan21_O. Each is an independent string, and none is derived from another.
        /// </summary>
        public const string ResPFunctionDefine_ActiveUI_InputOption7_ForEtherCat = "ResPFunctionDefine_ActiveUI_InputOption7_ForEtherCat";
        public const string ResPFunctionDefine_ActiveUI_InputOption7_ForEtherCat_WithEmg = "ResPFunctionDefine_ActiveUI_InputOption7_ForEtherCat_WithEmg";
        public const string ResPFunctionDefine_ActiveUI_InputOption7_ForEtherCat_WithEmg_LaterThan21_O = "ResPFunctionDefine_ActiveUI_InputOption7_ForEtherCat_WithEmg_LaterThan21_O";
        public const string ResPFunctionDefine_ActiveUI_InputOption8 = "ResPFunctionDefine_ActiveUI_InputOption8";
        public const string ResPFunctionDefine_ActiveUI_InputOption8_ForEtherCat = "ResPFunctionDefine_ActiveUI_InputOption8_ForEtherCat";
        /// <summary>
        /// Output keys combine an option number with a two-digit suffix, and only the combinations
        /// declared here exist in this part. For example, OutputOption3 has only _01 and
        /// OutputOption4 only _02.
        /// </summary>
        public const string ResPFunctionDefine_ActiveUI_OutputOption1_01 = "ResPFunctionDefine_ActiveUI_OutputOption1_01";
        public const string ResPFunctionDefine_ActiveUI_OutputOption1_02 = "ResPFunctionDefine_ActiveUI_OutputOption1_02";
        public const string ResPFunctionDefine_ActiveUI_OutputOption2_01 = "ResPFunctionDefine_ActiveUI_OutputOption2_01";
        public const string ResPFunctionDefine_ActiveUI_OutputOption2_02 = "ResPFunctionDefine_ActiveUI_OutputOption2_02";
        public const string ResPFunctionDefine_ActiveUI_OutputOption3_01 = "ResPFunctionDefine_ActiveUI_OutputOption3_01";
        public const string ResPFunctionDefine_ActiveUI_OutputOption4_02 = "ResPFunctionDefine_ActiveUI_OutputOption4_02";

        /// <summary>
        /// ResMainForm_Text through ResMainForm_MotionOutputInformationText match, letter for
        /// letter, the Tag strings set on MainForm and its controls in InitializeComponent. For
        /// example, btn_Connect uses ResMainForm_Connect.
        /// </summary>
        public const string ResMainForm_Text = "ResMainForm_Text";
        public const string ResMainForm_Connect = "ResMainForm_Connect";
        public const string ResMainForm_FirmwareRev = "ResMainForm_FirmwareRev";
        public const string ResMainForm_DriveModel = "ResMainForm_DriveModel";
        public const string ResMainForm_Motor = "ResMainForm_Motor";
        public const string ResMainForm_WorkMode = "ResMainForm_WorkMode";
        public const string ResMainForm_UseModbus = "ResMainForm_UseModbus";
        public const string ResMainForm_IOSettings = "ResMainForm_IOSettings";
        public const string ResMainForm_AdditionalFaultInformation = "ResMainForm_AdditionalFaultInformation";
        public const string ResMainForm_AdditionalFaultInformationText = "ResMainForm_AdditionalFaultInformationText";
        public const string ResMainForm_MotionOutputInformation = "ResMainForm_MotionOutputInformation";
        public const string ResMainForm_MotionOutputInformationText = "ResMainForm_MotionOutputInformationText";
        public const string ResMainForm_NoDriveConnected = "ResMainForm_NoDriveConnected";
    }
}
