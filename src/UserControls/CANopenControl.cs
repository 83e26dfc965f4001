/*
 * Panel for a CANopen node ID and two enum drop-downs, stacked at y = 6, 34 and 62 by
 * ControlRows.AddRow.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.Common.AppEnum;

namespace ELLATRO.SSQuickTuner.AppMain.UserControls
{
    /// <summary>CANopen node ID, bit rate and node ID range.</summary>
    public class CANopenControl : UserControl
    {
        private NumericUpDown nodeId = new NumericUpDown();
        private ComboBox bitRate = ControlRows.EnumCombo(typeof(CANopenBitRate));
        private ComboBox range = ControlRows.EnumCombo(typeof(CANopenNodeIDRange));

        public CANopenControl()
        {
            Size = new Size(340, 96);
            nodeId.Minimum = 1;
            nodeId.Maximum = 127;
            ControlRows.AddRow(this, "Node ID", nodeId, 6, 120, 120);
            ControlRows.AddRow(this, "Bit rate", bitRate, 34, 120, 120);
            ControlRows.AddRow(this, "Node ID range", range, 62, 120, 120);
        }

        /// <summary>
        /// Values are clamped to 1–127 first, because NumericUpDown throws when Value leaves its
        /// Minimum–Maximum range; for example, 200 becomes 127 and 0 becomes 1.
        /// </summary>
        public int NodeID { get { return (int)nodeId.Value; } set { nodeId.Value = Math.Max(1, Math.Min(127, value)); } }

        /// <summary>
        /// ControlRows.Select keeps the current choice when the value is not listed, and EnumCombo
        /// preselects the first member, so the getter always has an item to cast unless the enum
        /// has no members.
        /// </summary>
        public CANopenBitRate BitRate { get { return (CANopenBitRate)bitRate.SelectedItem; } set { ControlRows.Select(bitRate, value); } }

        public CANopenNodeIDRange NodeIDRange { get { return (CANopenNodeIDRange)range.SelectedItem; } set { ControlRows.Select(range, value); } }
    }
}
