/*
 * Builds a read-only view of one drive model from a DataRow, converting each named column to an
 * int, string or bool in the constructor. The private setters mean the values are fixed once
 * construction finishes, so one instance reflects the row as it was when read.
 */
using System;
using System.Data;

namespace ELLATRO.SSQuickTuner.Model
{
    /// <summary>
    /// 驱动器型号信息（驱动器型号表的一行）
    /// </summary>
    public class DriveModelInfo
    {
        /// <summary>
        /// Every listed column must exist in the row's table, or the DataRow indexer throws.
        /// Convert.ToInt32 and Convert.ToBoolean throw on DBNull. Convert.ToBoolean treats a
        /// nonzero numeric cell as true and parses a string cell only as True or False.
        /// </summary>
        public DriveModelInfo(DataRow row)
        {
            DriveModelNo = Convert.ToInt32(row["DriveModelNo"]);
            DriveAxisSharedModelNo = Convert.ToInt32(row["DriveAxisSharedModelNo"]);
            // Unlike the int and bool conversions, Convert.ToString turns a DBNull cell into an
            // empty string instead of throwing, so these two string properties are never null
            // after construction.
            ModelNo_ID = Convert.ToString(row["ModelNo_ID"]);
            IOLayout = Convert.ToString(row["IOLayout"]);
            StepDrive_YN = Convert.ToBoolean(row["StepDrive_YN"]);
            IsACDrive_YN = Convert.ToBoolean(row["IsACDrive_YN"]);
            Integrated_YN = Convert.ToBoolean(row["Integrated_YN"]);
            IsEtherCat_YN = Convert.ToBoolean(row["IsEtherCat_YN"]);
            IsRDrive_YN = Convert.ToBoolean(row["IsRDrive_YN"]);
            SupportEthernet_YN = Convert.ToBoolean(row["SupportEthernet_YN"]);
            SupportUSB_YN = Convert.ToBoolean(row["SupportUSB_YN"]);
            CANopenNodeIDConfigurable_YN = Convert.ToBoolean(row["CANopenNodeIDConfigurable_YN"]);
            PowerUpBaudRateConfigurable_YN = Convert.ToBoolean(row["PowerUpBaudRateConfigurable_YN"]);
            AxisNumber_NR = Convert.ToInt32(row["AxisNumber_NR"]);
            DigitalInputCount_NR = Convert.ToInt32(row["DigitalInputCount_NR"]);
        }

        public int DriveModelNo { get; private set; }
        public int DriveAxisSharedModelNo { get; private set; }
        public string ModelNo_ID { get; private set; }
        /// <summary>
        /// IO 设置页面的布局，见 InputOutputControlHelper
        /// </summary>
        public string IOLayout { get; private set; }
        public bool StepDrive_YN { get; private set; }
        public bool IsACDrive_YN { get; private set; }
        public bool Integrated_YN { get; private set; }
        public bool IsEtherCat_YN { get; private set; }
        public bool IsRDrive_YN { get; private set; }
        public bool SupportEthernet_YN { get; private set; }
        public bool SupportUSB_YN { get; private set; }
        public bool CANopenNodeIDConfigurable_YN { get; private set; }
        public bool PowerUpBaudRateConfigurable_YN { get; private set; }
        public int AxisNumber_NR { get; private set; }
        public int DigitalInputCount_NR { get; private set; }
    }
}
