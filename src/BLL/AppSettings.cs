/*
 * Holds process-wide static state that the rest of the program reads and writes directly: the
 * shared communication object, the selected and connected drive model, firmware feature flags, and
 * the data snapshots for the axis being edited. LoadData reads the English string table into
 * Language and builds three DataTables from CSV files in the Data folder beside the executable.
 * LoadTable gives each column a type based on its header name. LoadData must run before anything
 * reads the three tables or asks Language for text. AppState keeps connection and transfer flags
 * apart from the settings.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using ELLATRO.Comm;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// 程序的全局设置与当前驱动器状态
    /// </summary>
    public static class AppSettings
    {
        #region 通讯

        /// <summary>
        /// Every CommunicationHelper call goes through this one instance, so assigning a new
        /// wrapper here redirects all later SCL traffic.
        /// </summary>
        public static CommunicationWrapper CurrentCommunicationWrapper = new CommunicationWrapper();
        public static ReturnActionFunction returnActionFunction = new ReturnActionFunction();
        public static string DriveRS485Address = string.Empty;
        public static bool HeartBeatOff;

        #endregion

        #region 驱动器

        public static DriveModelInfo CurrentSelectedDriveModelInfo;
        public static DriveModelInfo CurrentConnectedDriveModelInfo;
        public static int ARMBuildID;
        public static bool DriveIsInTestMode;

        public static DataTable DriveModelTable;
        public static DataTable DrivePartnumberConvertRuleTable;
        public static DataTable IPModelCompatibleRuleTable;

        #endregion

        #region 固件版本

        /// <summary>
        /// All of these start as false and are plain fields, so readers see whatever value was last
        /// assigned, with no check that the flags agree with each other.
        /// </summary>
        public static bool IsLaterThan102O;
        public static bool IsLaterThan102R;
        public static bool IsLaterThan102U;
        public static bool IsLaterThan103AForSSMOr102XForSS;
        public static bool IsLaterThan105A;
        public static bool IsLaterThan106A;
        public static bool IsLaterThan107A;
        public static bool Is_SSDC_EC_Than_110J;
        public static bool Is_SSDC_EC_H_Than_120H;
        public static bool Is_SSDC_CAN_Equal_110v;
        public static bool IsSTFLaterThan100H;
        public static bool IsSTF_USB2SerialPort;
        public static bool Is_STF_DSP83789_QNeedTestMode;
        public static bool Is_STF4X_LaterThan210O_TP;
        public static bool Is_STF4X_LaterThan210P_Support_AxisUsedOrNot;
        public static bool Is_STF4X_LaterThan210Q_Support_X7EmgStop;
        public static bool Is_STF2X_LaterThan220f_TP;
        public static bool Is_STF2X_LaterThan210F_Support_AxisUsedOrNot;
        public static bool Is_STF2X_LaterThan210G_Support_X7EmgStop;

        #endregion

        #region 数据

        /// <summary>
        /// These are three separate instances, so a change made through one field does not show
        /// through the other two.
        /// </summary>
        public static OtherConfigDataInfo CurrentAixsDownloadData = new OtherConfigDataInfo(false);
        public static OtherConfigDataInfo CurrentAxisUIData = new OtherConfigDataInfo(false);
        public static OtherConfigDataInfo CurrentAxisOtherDownloadDataTemp = new OtherConfigDataInfo(false);

        /// <summary>
        /// 界面数据与驱动器同步时着色
        /// </summary>
        public static bool DataSyn;
        /// <summary>
        /// These colours are mutable statics, so changing them affects every later reader for the
        /// rest of the process.
        /// </summary>
        public static Color DataSynOK = Color.LightGreen;
        public static Color DataChanged = Color.Khaki;

        /// <summary>
        /// BaseForm uses this single shared helper when each form loads.
        /// </summary>
        public static LanguageHelper GlobalLanguageHelper = new LanguageHelper();

        /// <summary>
        /// 读入程序目录下的字符串表与 Data 目录的三张表
        /// </summary>
        public static void LoadData()
        {
            // BaseDirectory is used so that the files are found relative to the application,
            // whatever the current working directory is.
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Language.Load clears its table first, so calling LoadData again replaces the strings
            // rather than merging them. A missing file makes File.ReadAllLines throw before any of
            // the tables is built.
            Language.Load(Path.Combine(folder, "Strings.en.txt"));
            DriveModelTable = LoadTable(Path.Combine(folder, "Data", "DriveModels.csv"));
            DrivePartnumberConvertRuleTable = LoadTable(Path.Combine(folder, "Data", "DrivePartnumberConvertRules.csv"));
            IPModelCompatibleRuleTable = LoadTable(Path.Combine(folder, "Data", "IPModelCompatibleRules.csv"));
        }

        /// <summary>
        /// 逗号分隔的表，第一行为列名；_YN 列为 bool，ModelNo_ID、IOLayout 为字符串，其余为 int
        /// </summary>
        private static DataTable LoadTable(string fileName)
        {
            DataTable table = new DataTable(Path.GetFileNameWithoutExtension(fileName));
            // The whole file is read at once. An empty file leaves the array empty, and lines[0]
            // then throws IndexOutOfRangeException.
            string[] lines = File.ReadAllLines(fileName);
            foreach (string name in lines[0].Split(','))
            {
                Type type = typeof(int);
                // The type test uses the untrimmed header name, while the column is added under
                // the trimmed name. A header must therefore have no surrounding spaces for the _YN
                // or string rule to apply.
                if (name.EndsWith("_YN"))
                {
                    type = typeof(bool);
                }
                else if (name == "ModelNo_ID" || name == "IOLayout")
                {
                    type = typeof(string);
                }
                // A repeated header name makes Columns.Add throw DuplicateNameException.
                table.Columns.Add(name.Trim(), type);
            }
            for (int i = 1; i < lines.Length; i++)
            {
                // Blank lines are skipped, so a trailing newline adds no empty row.
                if (lines[i].Trim().Length > 0)
                {
                    // The split strings are converted to each column's type by the DataTable. For
                    // example, with the header "ModelNo_ID,Axes,Brake_YN", the line "A1,2,True"
                    // gives the string A1, the int 2 and true. Splitting has no quoting, so a
                    // comma inside a value shifts every later field. A line with more fields than
                    // there are columns throws ArgumentException.
                    table.Rows.Add(lines[i].Split(','));
                }
            }
            return table;
        }

        #endregion
    }

    /// <summary>
    /// 程序运行状态
    /// </summary>
    public static class AppState
    {
        /// <summary>
        /// This field is volatile, so reads on other threads see the latest write without locking.
        /// The two transfer flags below are not volatile.
        /// </summary>
        public static volatile bool DriveIsConnected;
        public static bool IsDownloading;
        public static bool IsUploading;
    }
}
